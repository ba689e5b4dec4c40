/*
 * Reads rate amounts for the current company (Globals.ID_COMPANY) from TARIFA_IMPORTE and related
 * tables. Each method builds a ListaParamsProc of typed parameters whose names match the @ names
 * in its SQL, and passes both to InterfaceSQL.EjecutarConsultaSQL. The listing methods discard any
 * exception and return an empty DataTable. ConsultaFicha, Existe, ExisteTarifaConImporte and
 * RecuperaId instead rethrow it, prefixed with the type name stored by Init. CargarFicha builds on
 * ConsultaFicha to turn a row into a TarifaImporte. The only state kept between calls is that
 * prefix, so the methods can be called in any order.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaTarifaImporte
    {
        /// <summary>
        /// Full type name from GetType().ToString(), which is Capa_Negocio.ConsultaTarifaImporte
        /// for this class. It is put directly in front of the message of rethrown exceptions, with
        /// no separator.
        /// </summary>
        private string _sOrigenError;

        public ConsultaTarifaImporte()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Returns one row per vehicle type of the company, with the totals and the driver and
        /// commission amounts for the given tariff, service type and service. The tariff filters
        /// sit in the LEFT JOIN ON clauses, not in WHERE, so a vehicle type with no matching row
        /// still appears, with NULL in that table's columns. For example, with three vehicle types
        /// and totals stored for only one, the result still has three rows, two of them with NULL
        /// TOTAL_IMPORTE.
        /// </summary>
        public DataTable ConsultaGrid(int COD_TARIFA, int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO)
        {
            DataTable dt = new DataTable();
            ListaParamsProc lp = new ListaParamsProc();

            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            lp.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            lp.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);

            string sQ = "SELECT VT.COD_VEHICULO_TIPO, VT.DESCRIPCION, TT.TOTAL_IMPORTE, TTP.TOTAL_IMPORTE AS TOTAL_IMPORTE_PRO, TIE.IMPORTE_CONDUCTOR, TIE.IMPORTE_COMISIONISTA " +
                "FROM VEHICULO_TIPO VT " +
                "LEFT JOIN TARIFA_TOTALES TT ON ( " +
                "     VT.ID_COMPANY = TT.ID_COMPANY " +
                "     AND VT.COD_VEHICULO_TIPO = TT.COD_VEHICULO_TIPO " +
                "     AND TT.COD_TARIFA = @COD_TARIFA " +
                "     AND TT.COD_TARIFA_TIPO_SERVICIO = @COD_TARIFA_TIPO_SERVICIO " +
                "     AND TT.COD_TARIFA_SERVICIO = @COD_TARIFA_SERVICIO " +
                ") LEFT JOIN TARIFA_TOTALES_PRO TTP ON ( " +
                "     VT.ID_COMPANY = TTP.ID_COMPANY\t" +
                "    AND VT.COD_VEHICULO_TIPO = TTP.COD_VEHICULO_TIPO\t" +
                "    AND TTP.COD_TARIFA = @COD_TARIFA\t" +
                "    AND TTP.COD_TARIFA_TIPO_SERVICIO = @COD_TARIFA_TIPO_SERVICIO\t" +
                "    AND TTP.COD_TARIFA_SERVICIO = @COD_TARIFA_SERVICIO " +
                ") LEFT JOIN TARIFA_IMPORTE_EXTRA TIE ON ( " +
                "     VT.ID_COMPANY = TIE.ID_COMPANY\t" +
                "    AND VT.COD_VEHICULO_TIPO = TIE.COD_VEHICULO_TIPO\t" +
                "    AND TIE.COD_TARIFA = @COD_TARIFA\t" +
                "    AND TIE.COD_TARIFA_TIPO_SERVICIO = @COD_TARIFA_TIPO_SERVICIO\t" +
                "    AND TIE.COD_TARIFA_SERVICIO = @COD_TARIFA_SERVICIO " +
                ") WHERE VT.ID_COMPANY = @ID_COMPANY;";

            // On any exception the error is discarded and the empty table created above is
            // returned, so a caller sees zero rows both on failure and when the company has no
            // vehicle types.
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sQ, lp);
            }
            catch (Exception E)
            {
            }

            return dt;
        }

        /// <summary>
        /// Lists the code, text, amount and VAT percentage of each concept for one tariff, service
        /// type, service and vehicle type. The inner JOIN on IVA by company and COD_IVA leaves out
        /// any concept whose VAT code has no IVA row, so this can return fewer rows than
        /// RecuperarConceptos for the same keys. Errors yield an empty table.
        /// </summary>
        public DataTable ConsultaConceptos(int COD_TARIFA, int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO, int COD_VEHICULO_TIPO)
        {
            DataTable dt = new DataTable();
            ListaParamsProc lp = new ListaParamsProc();

            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            lp.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            lp.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
            lp.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);

            string sQ = "SELECT TI.COD_CONCEPTO, TI.CONCEPTO, TI.IMPORTE, I.POR_IVA FROM TARIFA_IMPORTE TI JOIN IVA I ON (TI.ID_COMPANY=I.ID_COMPANY AND TI.COD_IVA=I.COD_IVA) WHERE TI.ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA AND COD_TARIFA_TIPO_SERVICIO = @COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO = @COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO = @COD_VEHICULO_TIPO ";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sQ, lp);
            }
            catch (Exception E)
            {
            }

            return dt;
        }

        /// <summary>
        /// Uses the same filter as ConsultaConceptos but returns every TARIFA_IMPORTE column and
        /// does no IVA join, so concepts without a VAT row are included. Errors yield an empty
        /// table.
        /// </summary>
        public DataTable RecuperarConceptos(int COD_TARIFA, int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO, int COD_VEHICULO_TIPO)
        {
            DataTable dt = new DataTable();
            ListaParamsProc lp = new ListaParamsProc();

            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            lp.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            lp.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
            lp.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);

            string sQ = "SELECT TI.* FROM TARIFA_IMPORTE TI WHERE TI.ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA AND COD_TARIFA_TIPO_SERVICIO = @COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO = @COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO = @COD_VEHICULO_TIPO ";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sQ, lp);
            }
            catch (Exception E)
            {
            }

            return dt;
        }

        /// <summary>
        /// Fetches the TARIFA_IMPORTE rows that match all six key values. A database error is
        /// rethrown as a new Exception whose message is the type name followed directly by the
        /// original message.
        /// </summary>
        public DataTable ConsultaFicha(int COD_TARIFA, int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO, int COD_VEHICULO_TIPO, int COD_CONCEPTO)
        {
            DataTable dt;
            ListaParamsProc lp = new ListaParamsProc();

            try
            {
                lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lp.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
                lp.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
                lp.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
                lp.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
                lp.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TARIFA_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA " +
                 "AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO " +
                 "AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO AND COD_CONCEPTO=@COD_CONCEPTO;", lp);
            }
            catch (System.Exception E)
            {
                throw new System.Exception(_sOrigenError + E.Message);
            }

            return dt;
        }

        /// <summary>
        /// Calls LlenaDatos on each row that ConsultaFicha returns, in turn, so if several rows
        /// match, the last one is applied last. When no row matches, the newly constructed object
        /// is returned unchanged. Errors from ConsultaFicha propagate to the caller.
        /// </summary>
        public TarifaImporte CargarFicha(int COD_TARIFA, int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO, int COD_VEHICULO_TIPO, int COD_CONCEPTO)
        {
            TarifaImporte TI = new TarifaImporte();

            foreach (DataRow dr in ConsultaFicha(COD_TARIFA, COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO, COD_VEHICULO_TIPO, COD_CONCEPTO).Rows)
            {
                TI.LlenaDatos(dr);
            }

            return TI;
        }

        /// <summary>
        /// Lists each distinct pair of service and service type in the tariff that has at least one
        /// TARIFA_IMPORTE row with a non-NULL IMPORTE. DISTINCT collapses the many vehicle-type and
        /// concept rows of one pair into a single row. An IMPORTE of 0 still counts, since only
        /// NULL is excluded.
        /// </summary>
        public DataTable ObtenerTarifaServicioConImportes(int COD_TARIFA)
        {
            ListaParamsProc lp = new ListaParamsProc();
            DataTable dt = new DataTable();

            string sQ = "SELECT DISTINCT COD_TARIFA_SERVICIO, COD_TARIFA_TIPO_SERVICIO FROM TARIFA_IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_TARIFA = @COD_TARIFA AND IMPORTE IS NOT NULL;";

            try
            {
                lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lp.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);

                dt = InterfaceSQL.EjecutarConsultaSQL(sQ, lp);
            }
            catch (Exception E)
            {
            }

            return dt;
        }

        /// <summary>
        /// Lists the company's services that have no positive total in TARIFA_TOTALES for this
        /// tariff, ordered by service type and then service. The subquery is correlated on both
        /// codes, so it yields the current service only when its non-NULL TOTAL values sum above
        /// zero. For example, totals 0 and 0 sum to 0, so that service is listed; totals 0 and 15
        /// leave it out. This reads TARIFA_TOTALES, not TARIFA_IMPORTE, so the result need not be
        /// the exact complement of ObtenerTarifaServicioConImportes.
        /// </summary>
        public DataTable ObtenerTarifaServicioSinImportes(int COD_TARIFA)
        {
            ListaParamsProc lp = new ListaParamsProc();
            DataTable dt = new DataTable();

            string sQ = "SELECT TS.COD_TARIFA_TIPO_SERVICIO, TS.COD_TARIFA_SERVICIO FROM TARIFA_SERVICIO TS " +
                "WHERE TS.ID_COMPANY = @ID_COMPANY AND TS.COD_TARIFA_SERVICIO NOT IN ( " +
                "     SELECT TT.COD_TARIFA_SERVICIO " +
                "    FROM TARIFA_TOTALES TT " +
                "    WHERE TT.ID_COMPANY = @ID_COMPANY " +
                "    AND TT.COD_TARIFA = @COD_TARIFA " +
                "    AND TT.TOTAL IS NOT NULL " +
                "    AND TS.COD_TARIFA_TIPO_SERVICIO = TT.COD_TARIFA_TIPO_SERVICIO " +
                "    AND TS.COD_TARIFA_SERVICIO = TT.COD_TARIFA_SERVICIO " +
                "    GROUP BY TT.COD_TARIFA_SERVICIO " +
                "    HAVING SUM(TT.TOTAL) > 0 " +
                ") ORDER BY COD_TARIFA_TIPO_SERVICIO ASC, COD_TARIFA_SERVICIO ASC;";

            try
            {
                lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lp.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);

                dt = InterfaceSQL.EjecutarConsultaSQL(sQ, lp);
            }
            catch (Exception E)
            {
            }

            return dt;
        }

        /// <summary>
        /// Returns true when a row exists for the full key, including COD_CONCEPTO. A database
        /// error is rethrown with the type name prefix rather than reported as false.
        /// </summary>
        public bool Existe(int COD_TARIFA, int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO, int COD_VEHICULO_TIPO, int COD_CONCEPTO)
        {
            string sConsulta;
            DataTable dtGeneral;

            ListaParamsProc lp = new ListaParamsProc();

            sConsulta = "SELECT ID_COMPANY FROM TARIFA_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA " +
                "AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO " +
                "AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO AND COD_CONCEPTO=@COD_CONCEPTO;";

            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            lp.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            lp.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
            lp.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
            lp.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);

            try
            {
                dtGeneral = InterfaceSQL.EjecutarConsultaSQL(sConsulta, lp);
            }
            catch (System.Exception E)
            {
                throw new System.Exception(_sOrigenError + E.Message);
            }

            if (dtGeneral.Rows.Count == 0) return false;
            else return true;
        }

        /// <summary>
        /// Runs the same check as Existe but without COD_CONCEPTO, so it is true as soon as any
        /// concept exists for the vehicle type. IMPORTE is not tested, so a row with a NULL amount
        /// also counts.
        /// </summary>
        public bool ExisteTarifaConImporte(int CodTarifa, int CodTarifaTipoServicio, int CodTarifaServicio, int CodVehiculoTipo)
        {
            string sConsulta;
            DataTable dtGeneral;

            ListaParamsProc lp = new ListaParamsProc();

            sConsulta = "SELECT ID_COMPANY FROM TARIFA_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA " +
                "AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO " +
                "AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO;";
            
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_TARIFA", SqlDbType.Int, CodTarifa);
            lp.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, CodTarifaTipoServicio);
            lp.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, CodTarifaServicio);
            lp.Add("COD_VEHICULO_TIPO", SqlDbType.Int, CodVehiculoTipo);
            
            try
            {
                dtGeneral = InterfaceSQL.EjecutarConsultaSQL(sConsulta, lp);
            }
            catch (System.Exception E)
            {
                throw new System.Exception(_sOrigenError + E.Message);
            }

            if (dtGeneral.Rows.Count == 0) return false;
            else return true;
        }

        /// <summary>
        /// Returns the highest COD_CONCEPTO for the tariff, service type, service and vehicle type,
        /// or 0 when there is none. For concepts 1, 2 and 5 it returns 5, not a count of 3.
        /// </summary>
        public int RecuperaId(int CodTarifa, int CodTarifaTipoServicio, int CodTarifaServicio, int CodVehiculoTipo)
        {
            string sConsulta;
            DataTable dtGeneral;

            ListaParamsProc lp = new ListaParamsProc();

            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_TARIFA", SqlDbType.Int, CodTarifa);
            lp.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, CodTarifaTipoServicio);
            lp.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, CodTarifaServicio);
            lp.Add("COD_VEHICULO_TIPO", SqlDbType.Int, CodVehiculoTipo);

            sConsulta = "SELECT MAX(COD_CONCEPTO) AS MAX_REG FROM TARIFA_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA " +
                "AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO " +
                "AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO";

            try
            {
                dtGeneral = InterfaceSQL.EjecutarConsultaSQL(sConsulta, lp);
            }
            catch (System.Exception E)
            {
                throw new System.Exception(_sOrigenError + E.Message);
            }

            // MAX without GROUP BY yields one row even when nothing matches, with MAX_REG set to
            // NULL. DBNull converts to an empty string, which is mapped to 0 here. The loop
            // returns on its first row.
            foreach (DataRow dr in dtGeneral.Rows)
            {
                string sReg = dr["MAX_REG"].ToString();
                if (sReg == string.Empty) return 0;
                return Convert.ToInt32(sReg);
            }

            return 0;
        }
    }
}
