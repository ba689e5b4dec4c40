/*
 * Reads and summarizes the collection (cobro) records of invoices, all limited to the company in
 * Globals.ID_COMPANY. Each method builds its own ListaParamsProc, fills in a SQL text and runs it
 * through InterfaceSQL.EjecutarConsultaSQL. The query methods return DataTables. CargarGrid and
 * CargarFicha map those rows into FacturaCabeceraCobro objects through LlenaDatos. The
 * GestionCobros family builds invoice-level views of total, collected and pending amounts from
 * optional filter dictionaries, and CrearCsvEnlaceCobros writes the GestionCobros_Full rows to a
 * semicolon-separated file. Most methods catch query failures and rethrow them with the type name
 * in front of the message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Keeps no query state apart from the error prefix. Every call builds a fresh parameter list,
    /// so one instance can serve any number of calls in any order.
    /// </summary>
    public class ConsultaFacturaCabeceraCobro : ObjetoTransaccional
    {
        /// <summary>
        /// Set once in Init to the runtime type's full name. It is placed directly before the
        /// message of each rethrown exception, with no separator between them.
        /// </summary>
        private String _sOrigenError;

        public ConsultaFacturaCabeceraCobro()
        {
            // Init runs here so the prefix is ready before any query method can fail.
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        public DataTable ConsultaGrid()
        {
            DataTable dtRes;

            ListaParamsProc listaParam = new ListaParamsProc();

            // Only the company filter is applied, so the grid holds every cobro row of the current
            // company across all invoices.
            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dtRes = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FACTURA_CABECERA_COBRO WHERE ID_COMPANY=@ID_COMPANY", listaParam, TRANS);
            }
            catch (Exception ex)
            {
                // Only the original message text is carried over. The new exception is a plain
                // Exception whose message starts with the type name.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtRes;
        }

        /// <summary>
        /// Looks up cobros by the full key: company, invoice code, empresa, series and cobro id.
        /// The result normally has at most one row.
        /// </summary>
        public DataTable ConsultaFicha(String COD_FACTURA, int COD_EMPRESA, String SERIE, int ID_COBRO)
        {
            DataTable dtRes;
            ListaParamsProc listaParam = new ListaParamsProc();

            try
            {
                // The parameters are added inside the try block, but adding them is not the step
                // the catch is there to guard; the query call is.
                listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParam.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
                listaParam.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                listaParam.Add("SERIE", SqlDbType.VarChar, SERIE);
                listaParam.Add("ID_COBRO", SqlDbType.Int, ID_COBRO);
                
                String sConsulta = "SELECT * FROM FACTURA_CABECERA_COBRO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND ID_COBRO=@ID_COBRO;";
                dtRes = InterfaceSQL.EjecutarConsultaSQL(sConsulta, listaParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtRes;
        }       

        /// <summary>
        /// Builds one FacturaCabeceraCobro per row of the parameterless ConsultaGrid, in the order
        /// the rows come back. It returns an empty list when the company has no cobros.
        /// </summary>
        public List<FacturaCabeceraCobro> CargarGrid()
        {
            FacturaCabeceraCobro oFicha;
            List<FacturaCabeceraCobro> Lista = new List<FacturaCabeceraCobro>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oFicha = new FacturaCabeceraCobro();
                oFicha.LlenaDatos(dr);
                Lista.Add(oFicha);
            }

            return Lista;
        }

        /// <summary>
        /// Each row of the keyed query is passed to LlenaDatos on the same object. With no matching
        /// row, the object is returned as newly constructed rather than null.
        /// </summary>
        public FacturaCabeceraCobro CargarFicha(String COD_FACTURA, int COD_EMPRESA, String SERIE, int ID_COBRO)
        {
            FacturaCabeceraCobro oFicha = new FacturaCabeceraCobro();

            foreach (DataRow dr in ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE, ID_COBRO).Rows)
            {
                oFicha.LlenaDatos(dr);
            }

            return oFicha;
        }

        /// <summary>
        /// Uses the same five-part key as ConsultaFicha.
        /// </summary>
        public Boolean Existe(String COD_FACTURA, int COD_EMPRESA, String SERIE, int ID_COBRO)
        {
            String sConsulta;
            DataTable dtData;
            ListaParamsProc listaParam = new ListaParamsProc();

            // Only SERIE is selected because the answer depends on the row count alone, not on any
            // column values.
            sConsulta = "SELECT SERIE FROM FACTURA_CABECERA_COBRO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND ID_COBRO=@ID_COBRO;";

            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParam.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            listaParam.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            listaParam.Add("SERIE", SqlDbType.VarChar, SERIE);
            listaParam.Add("ID_COBRO", SqlDbType.Int, ID_COBRO);

            try
            {
                dtData = InterfaceSQL.EjecutarConsultaSQL(sConsulta, listaParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Any number of rows above zero counts as existing.
            if (dtData.Rows.Count == 0) return false;
            else return true;
        }

        /// <summary>
        /// Returns the highest ID_COBRO stored for one invoice, or 0 when the invoice has no
        /// cobros.
        /// </summary>
        public int RecuperaId(String COD_FACTURA, int COD_EMPRESA, String SERIE)
        {
            ListaParamsProc listaParam = new ListaParamsProc();
            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParam.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            listaParam.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            listaParam.Add("SERIE", SqlDbType.VarChar, SERIE);

            // MAX over no rows still yields one row holding NULL. For example, stored ids 1, 2 and
            // 5 give 5, and no ids gives NULL, which the loop below turns into 0.
            string sConsulta = "SELECT MAX(ID_COBRO) AS MAX_REG FROM FACTURA_CABECERA_COBRO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE";

            DataTable dtData;
            try
            {
                dtData = InterfaceSQL.EjecutarConsultaSQL(sConsulta, listaParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in dtData.Rows)
            {
                // ToString on a DBNull value gives an empty string, which is how the NULL from MAX
                // is detected here.
                String nMaxReg = dr["MAX_REG"].ToString();
                if (nMaxReg == string.Empty) return 0;
                else return Convert.ToInt32(nMaxReg);
            }

            // Reached only if the result has no rows at all. The aggregate query always returns
            // one row.
            return 0;
        }

        /// <summary>
        /// Lists the cobros of one invoice, oldest first, for display in a grid.
        /// </summary>
        public DataTable ConsultaGrid(String COD_FACTURA, int COD_EMPRESA, String SERIE)
        {
            DataTable dtRes;

            ListaParamsProc listaParam = new ListaParamsProc();

            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParam.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            listaParam.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            listaParam.Add("SERIE", SqlDbType.VarChar, SERIE);

            try
            {
                // The FORMA_COBRO alias holds the payment method's description, not its code.
                String sConsulta = "SELECT FCC.ID_COBRO, FCC.FECHA, FCC.IMPORTE, FC.DESCRIPCION FORMA_COBRO, FCC.TRASPASADO";
                // This is an inner join, so a cobro whose COD_FORMA_COBRO has no matching
                // FORMA_COBRO row for the company is left out of the grid.
                sConsulta += " FROM FACTURA_CABECERA_COBRO FCC JOIN FORMA_COBRO FC ON(FCC.ID_COMPANY=FC.ID_COMPANY AND FCC.COD_FORMA_COBRO=FC.COD_FORMA_COBRO)";
                sConsulta += " WHERE FCC.ID_COMPANY=@ID_COMPANY AND FCC.COD_FACTURA=@COD_FACTURA AND FCC.COD_EMPRESA=@COD_EMPRESA AND FCC.SERIE=@SERIE ORDER BY FCC.FECHA ASC";
                dtRes = InterfaceSQL.EjecutarConsultaSQL(sConsulta, listaParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtRes;
        }

        /// <summary>
        /// Adds up IMPORTE over all cobros of one invoice. For example, cobros of 100.50 and 49.50
        /// give 150.00, and no cobros gives 0.
        /// </summary>
        public decimal ImporteCobrado(String COD_FACTURA, int COD_EMPRESA, String SERIE)
        {
            ListaParamsProc listaParam = new ListaParamsProc();
            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParam.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            listaParam.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            listaParam.Add("SERIE", SqlDbType.VarChar, SERIE);

            // SUM over no rows returns NULL, which ToString turns into the empty string handled
            // below.
            String sConsulta = "SELECT SUM(IMPORTE) AS IMPORTE FROM FACTURA_CABECERA_COBRO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE";

            DataTable dtData;
            try
            {
                dtData = InterfaceSQL.EjecutarConsultaSQL(sConsulta, listaParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in dtData.Rows)
            {
                String nTotal = dr["IMPORTE"].ToString();
                // The decimal is parsed from its string form, so the conversion follows the
                // current culture's number format.
                if (nTotal == string.Empty) return 0;
                else return Convert.ToDecimal(nTotal);
            }

            return 0;
        }
        
        /// <summary>
        /// Returns invoices of the company with their total, collected and pending amounts plus the
        /// accounting accounts of the client and payment method. Unlike most methods here, this one
        /// has no try/catch, so errors reach the caller without the _sOrigenError prefix.
        /// </summary>
        public DataTable GestionCobros(Dictionary<string, object> filtros)
        {
            DataTable dtRes;

            ListaParamsProc listaParam = new ListaParamsProc();

            // This is the only parameter added here. Any others come from the filter builder
            // below.
            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);            

            // Because FCC.FECHA and FCC.IMPORTE are part of the grouping, rows split per distinct
            // cobro date and amount rather than one row per invoice. Invoices with no cobros keep
            // NULL COBRADO and PENDIENTE.
            string consulta = @"SELECT 
	FC.COD_FACTURA, 
	FC.COD_CLIENTE, 
	FC.CLI_NOMBRE, 
	FC.FECHA, 
	FC.PAGADO, 
	FC.CONTABILIZADO,
	FCT.TOTAL as IMPORTE_TOTAL,
	SUM(FCC.IMPORTE) as COBRADO,
	FCT.TOTAL - SUM(FCC.IMPORTE) as PENDIENTE,
	FORCOB.DESCRIPCION as FORMA_COBRO_DESCRIPCION,
	FORCOB.COD_FORMA_COBRO,
	FORCOB.CUENTA_CONTABLE as FORMA_COBRO_CUENTA_CONTABLE,
	C.CUENTA_CONTABLE as CLIENTE_CUENTA_CONTABLE,
	FCC.TRASPASADO,
	FCC.FECHA as FECHA_COBRO,
	FCC.IMPORTE
FROM 
	FACTURA_CABECERA FC
	LEFT JOIN FACTURA_CABECERA_TOTALES FCT ON (
		FC.ID_COMPANY = FCT.ID_COMPANY
		AND FC.COD_EMPRESA = FCT.COD_EMPRESA
		AND FC.COD_FACTURA = FCT.COD_FACTURA
		AND FC.SERIE = FCT.SERIE
	)
	LEFT JOIN FACTURA_CABECERA_COBRO FCC ON (
		FC.ID_COMPANY = FCC.ID_COMPANY
		AND FC.COD_EMPRESA = FCC.COD_EMPRESA
		AND FC.COD_FACTURA = FCC.COD_FACTURA
		AND FC.SERIE = FCC.SERIE
	)
	LEFT JOIN CLIENTE C ON (
		FC.ID_COMPANY = C.ID_COMPANY
		AND FC.COD_CLIENTE = C.COD_CLIENTE
	)
	LEFT JOIN FORMA_COBRO FORCOB ON (
		FCC.ID_COMPANY = FORCOB.ID_COMPANY
		AND FCC.COD_FORMA_COBRO = FORCOB.COD_FORMA_COBRO
	)
WHERE 
	FC.ID_COMPANY = @ID_COMPANY {FILTROS}
GROUP BY 
	FC.COD_FACTURA, 
	FC.COD_CLIENTE, 
	FC.CLI_NOMBRE, 
	FC.FECHA, 
	FC.PAGADO, 
	FC.CONTABILIZADO,
	FCT.TOTAL,
	FORCOB.DESCRIPCION,
	FORCOB.COD_FORMA_COBRO,
	FORCOB.CUENTA_CONTABLE,
	C.CUENTA_CONTABLE,
	FCC.TRASPASADO,
	FCC.FECHA,
	FCC.IMPORTE ";

            // A throwaway FacturaCabeceraCobro is created only to reach
            // CrearStringFiltrosEnlaceContableCobros.
            FacturaCabeceraCobro ficha = new FacturaCabeceraCobro();
            // The builder gets listaParam by reference along with the filters. Its returned text
            // is spliced in right after the company condition, so it is expected to start with AND
            // when it is not empty.
            consulta = consulta.Replace("{FILTROS}", ficha.CrearStringFiltrosEnlaceContableCobros(ref listaParam, filtros));

            dtRes = InterfaceSQL.EjecutarConsultaSQL(consulta, listaParam, TRANS);

            return dtRes;
        }

        /// <summary>
        /// This and the next three overloads fill in the missing connection with null and the
        /// missing origin with the empty string. Every origin other than "RepartoCobros" selects
        /// the detailed column set.
        /// </summary>
        public DataTable GestionCobros_FechaFactura(Dictionary<string, object> Filtros) {
            return GestionCobros_FechaFactura(null, Filtros, String.Empty);
        }
        public DataTable GestionCobros_FechaFactura(Dictionary<string, object> Filtros, String origenForm)
        {
            return GestionCobros_FechaFactura(null, Filtros, origenForm);
        }
        public DataTable GestionCobros_FechaFactura(SqlConnection sqlConn, Dictionary<string, object> Filtros) {
            return GestionCobros_FechaFactura(sqlConn, Filtros, String.Empty);
        }        
        /// <summary>
        /// Builds one query from a select list and grouping chosen by origenForm, plus optional
        /// filters applied both to the outer invoices and to the subquery that totals collections
        /// per invoice.
        /// </summary>
        public DataTable GestionCobros_FechaFactura(SqlConnection sqlConn, Dictionary<string, object> Filtros, String origenForm)
        {
            string CAMPOS_SELECT, CAMPOS_GROUP_BY;
            // "RepartoCobros" gets one row per invoice. Any other origin also groups by cobro id,
            // date and transfer flag, giving roughly one row per cobro.
            if (origenForm == "RepartoCobros"){
                // COBRADO sums the cobros in each group, while PENDIENTE subtracts the invoice's
                // total of all cobros from the SUB_COBRADO subquery. Grouping therefore never
                // changes the pending amount.
                CAMPOS_SELECT = "SELECT F.PAGADO, F.FECHA, F.COD_FACTURA, FT.TOTAL, SUM(C.IMPORTE) COBRADO, TOTAL - SUB_COBRADO.TOTAL_FACTURA_COBRADO as PENDIENTE, CAST(F.ANOTACIONES as NVARCHAR(MAX)) as ANOTACIONES ";
                // CAST(F.ANOTACIONES ...) appears in the grouping exactly as in the select list,
                // because a non-aggregated select expression must match a GROUP BY expression.
                CAMPOS_GROUP_BY = @" GROUP BY 
	F.PAGADO,
	F.FECHA,
	F.COD_FACTURA,
	FT.TOTAL,
	SUB_COBRADO.TOTAL_FACTURA_COBRADO,
	CAST(F.ANOTACIONES as NVARCHAR(MAX)) ";
            }
            else
            {
                // Here C.ID_COBRO is in the grouping, so COBRADO is the amount of each cobro group
                // while PENDIENTE is still the whole invoice's outstanding balance.
                CAMPOS_SELECT = "SELECT F.CLI_NOMBRE, F.COD_FACTURA, F.FECHA, F.COD_CLIENTE, F.CLI_NOMBRE, CLIG.COD_CLIENTE_GRUPO, CLIG.DESCRIPCION as DESC_GRUPO, FORPACLI.DESCRIPCION as FORMA_PAGO_CLIENTE, FT.TOTAL, F.PAGADO, SUM(C.IMPORTE) COBRADO, TOTAL - SUB_COBRADO.TOTAL_FACTURA_COBRADO as PENDIENTE, CLI.CUENTA_CONTABLE as CLIENTE_CUENTA_CONTABLE, FORCOB.CUENTA_CONTABLE as FORMA_COBRO_CUENTA_CONTABLE, C.TRASPASADO, CAST(F.ANOTACIONES as NVARCHAR(MAX)) as ANOTACIONES, C.ID_COBRO, C.FECHA as FECHA_COBRO, FORCOB.DESCRIPCION as DES_FORMA_COBRO, F.FECHA_VCTO, F.DUDOSO_COBRO, CAST(F.ANOTACIONES as NVARCHAR(MAX)) as ANOTACIONES ";
                CAMPOS_GROUP_BY = @" GROUP BY 
	F.CLI_NOMBRE, 
	F.COD_FACTURA, 
	F.FECHA, 
	F.COD_CLIENTE, 
	CLIG.COD_CLIENTE_GRUPO, 
	CLIG.DESCRIPCION, 
	FORPACLI.DESCRIPCION, 
	FT.TOTAL, 
	F.PAGADO, 
	CLI.CUENTA_CONTABLE, 
	FORCOB.CUENTA_CONTABLE, 
	C.TRASPASADO,
	SUB_COBRADO.TOTAL_FACTURA_COBRADO,
	CAST(F.ANOTACIONES as NVARCHAR(MAX)),
	C.ID_COBRO,
	C.FECHA,
	FORCOB.DESCRIPCION,
	F.FECHA_VCTO,
	F.DUDOSO_COBRO,
	CAST(F.ANOTACIONES as NVARCHAR(MAX)) ";
            }

            // SUB_COBRADO is filtered by company inside the subquery. That is why its join back to
            // F can match on invoice code, empresa and series alone.
            string consulta = @" {CAMPOS_SELECT} FROM 
	FACTURA_CABECERA F
	LEFT JOIN FACTURA_CABECERA_TOTALES FT ON (
		F.ID_COMPANY = FT.ID_COMPANY
		AND F.COD_EMPRESA = FT.COD_EMPRESA
		AND F.COD_FACTURA = FT.COD_FACTURA
		AND F.SERIE = FT.SERIE
	)
	LEFT JOIN FACTURA_CABECERA_COBRO C ON (
		F.ID_COMPANY = C.ID_COMPANY
		AND F.COD_EMPRESA = C.COD_EMPRESA
		AND F.COD_FACTURA = C.COD_FACTURA
		AND F.SERIE = C.SERIE
	)
	LEFT JOIN FACTURA_CABECERA FC ON (
		FT.ID_COMPANY = FC.ID_COMPANY
		AND FT.COD_FACTURA = FC.COD_FACTURA
		AND FT.COD_EMPRESA = FC.COD_EMPRESA
		AND FT.SERIE = FC.SERIE
	)
	LEFT JOIN CLIENTE CLI ON (
		FC.ID_COMPANY = CLI.ID_COMPANY
		AND FC.COD_CLIENTE = CLI.COD_CLIENTE
	)
	LEFT JOIN CLIENTE_GRUPO CLIG ON (
		CLI.ID_COMPANY = CLIG.ID_COMPANY
		AND CLI.COD_CLIENTE_GRUPO = CLIG.COD_CLIENTE_GRUPO
	)
	LEFT JOIN FORMA_COBRO FORCOB ON (
		C.ID_COMPANY = FORCOB.ID_COMPANY
		AND C.COD_FORMA_COBRO = FORCOB.COD_FORMA_COBRO
	)
	LEFT JOIN FORMA_PAGO FORPACLI ON (
		CLI.ID_COMPANY = FORPACLI.ID_COMPANY
		AND CLI.COD_FORMA_PAGO = FORPACLI.COD_FORMA_PAGO
	)
	LEFT JOIN (
		SELECT 
			SC.COD_FACTURA,
			SC.COD_EMPRESA,
			SC.SERIE,
			SUM(SC.IMPORTE) as TOTAL_FACTURA_COBRADO
		FROM 
			FACTURA_CABECERA SF 
			JOIN FACTURA_CABECERA_COBRO SC ON (
				SF.ID_COMPANY = SC.ID_COMPANY
				AND SF.COD_EMPRESA = SC.COD_EMPRESA
				AND SF.COD_FACTURA = SC.COD_FACTURA
				AND SF.SERIE = SC.SERIE
			)
		WHERE 
			SF.ID_COMPANY = @ID_COMPANY {FILTROS_SUB}
		GROUP BY 
			SC.COD_FACTURA,
			SC.COD_EMPRESA,
			SC.SERIE
	) SUB_COBRADO ON (F.COD_FACTURA = SUB_COBRADO.COD_FACTURA AND F.COD_EMPRESA = SUB_COBRADO.COD_EMPRESA AND F.SERIE = SUB_COBRADO.SERIE)
WHERE 
	F.ID_COMPANY = @ID_COMPANY {FILTROS} 
 {CAMPOS_GROUP_BY}
ORDER BY 
	COD_FACTURA DESC; ";

            DataTable dtRes;
            ListaParamsProc listaParam = new ListaParamsProc();
            
            // @ID_COMPANY is used twice, in the outer WHERE and in the subquery, and one parameter
            // serves both.
            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // filtros targets alias F and filtrosSub targets alias SF. Each filter is added to
            // both, so the subquery totals cover the same invoice set.
            string filtros = string.Empty;
            string filtrosSub = string.Empty;

            try
            {
                
                // A filter applies only when its key is present. A key holding a value that cannot
                // be converted throws, and the catch below rethrows it with the prefix.
                if(Filtros.ContainsKey("SERIE")){
                    listaParam.Add("SERIE", SqlDbType.VarChar, Convert.ToString(Filtros["SERIE"]));
                    filtros += " AND F.SERIE = @SERIE ";
                    filtrosSub += " AND SF.SERIE = @SERIE ";
                }
                if (Filtros.ContainsKey("COD_EMPRESA"))
                {
                    listaParam.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    filtros += " AND F.COD_EMPRESA = @COD_EMPRESA ";
                    filtrosSub += " AND SF.COD_EMPRESA = @COD_EMPRESA ";
                }
                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    // SqlDbType.Date compares against the date only. For example, FECHA_FIN 2
                    // March includes invoices dated 2 March.
                    listaParam.Add("FECHA_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI"]));
                    filtros += " AND F.FECHA >= @FECHA_INI ";
                    filtrosSub += " AND SF.FECHA >= @FECHA_INI ";
                }
                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    listaParam.Add("FECHA_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                    filtros += " AND F.FECHA <= @FECHA_FIN ";
                    filtrosSub += " AND SF.FECHA <= @FECHA_FIN ";
                }
                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    listaParam.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    filtros += " AND F.COD_CLIENTE=@COD_CLIENTE ";
                    filtrosSub += " AND SF.COD_CLIENTE=@COD_CLIENTE ";
                }
                if (Filtros.ContainsKey("FECHA_VCTO_INI"))
                {
                    listaParam.Add("FECHA_VCTO_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_VCTO_INI"]));
                    filtros += " AND F.FECHA_VCTO >= @FECHA_VCTO_INI ";
                    filtrosSub += " AND SF.FECHA_VCTO >= @FECHA_VCTO_INI ";
                }
                if (Filtros.ContainsKey("FECHA_VCTO_FIN"))
                {
                    listaParam.Add("FECHA_VCTO_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_VCTO_FIN"]));
                    filtros += " AND F.FECHA_VCTO <= @FECHA_VCTO_FIN ";
                    filtrosSub += " AND SF.FECHA_VCTO <= @FECHA_VCTO_FIN ";
                }

                // All four placeholders are replaced before execution. An empty filter string
                // simply removes its placeholder.
                consulta = consulta.Replace("{FILTROS}", filtros);
                consulta = consulta.Replace("{FILTROS_SUB}", filtrosSub);
                consulta = consulta.Replace("{CAMPOS_SELECT}", CAMPOS_SELECT);
                consulta = consulta.Replace("{CAMPOS_GROUP_BY}", CAMPOS_GROUP_BY);

                // With a connection, the call also passes TRANS and that connection. Without one,
                // only the SQL text and the parameters are passed.
                if (sqlConn != null)
                    dtRes = InterfaceSQL.EjecutarConsultaSQL(consulta, listaParam, TRANS, sqlConn, false);
                else
                    dtRes = InterfaceSQL.EjecutarConsultaSQL(consulta, listaParam);

                // Invoices with no cobros come back with NULL COBRADO. Their PENDIENTE is also
                // NULL, because TOTAL minus the NULL subquery sum is NULL.
                int count_reg = dtRes.Rows.Count;
                for (int i = 0; i < count_reg; i++)
                {
                    // Convert.ToString of DBNull is the empty string. For example, an invoice of
                    // TOTAL 200 with no cobros ends up with COBRADO 0 and PENDIENTE 200.
                    if (Convert.ToString(dtRes.Rows[i]["COBRADO"]) == string.Empty)
                    {
                        dtRes.Rows[i]["COBRADO"] = 0;
                        dtRes.Rows[i]["PENDIENTE"] = dtRes.Rows[i]["TOTAL"];
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtRes;
        }

        /// <summary>
        /// Returns one row per cobro, joined to its invoice and to the client's and payment
        /// method's accounting accounts. This is the data source for CrearCsvEnlaceCobros.
        /// </summary>
        public DataTable GestionCobros_Full(Dictionary<string, object> Filtros)
        {
            // The inner join to FACTURA_CABECERA_COBRO keeps only invoices that have at least one
            // cobro. Rows sort by invoice code descending, then by cobro date ascending.
            string consulta = @"SELECT F.CLI_NOMBRE, F.COD_FACTURA, F.FECHA, F.COD_CLIENTE, C.IMPORTE, C.FECHA as FECHA_COBRO, CLI.CUENTA_CONTABLE as CLIENTE_CUENTA_CONTABLE, FORCOB.CUENTA_CONTABLE as FORMA_COBRO_CUENTA_CONTABLE FROM FACTURA_CABECERA F JOIN FACTURA_CABECERA_COBRO C ON (F.ID_COMPANY = C.ID_COMPANY AND F.COD_EMPRESA = C.COD_EMPRESA AND F.COD_FACTURA = C.COD_FACTURA AND F.SERIE = C.SERIE) LEFT JOIN CLIENTE CLI ON (F.ID_COMPANY = CLI.ID_COMPANY AND F.COD_CLIENTE = CLI.COD_CLIENTE) LEFT JOIN FORMA_COBRO FORCOB ON (C.ID_COMPANY = FORCOB.ID_COMPANY AND C.COD_FORMA_COBRO = FORCOB.COD_FORMA_COBRO) WHERE F.ID_COMPANY = @ID_COMPANY {FILTROS}  ORDER BY COD_FACTURA DESC, C.FECHA ASC;";

            DataTable dtRes;
            ListaParamsProc listaParam = new ListaParamsProc();
            
            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string filtros = string.Empty;

            try
            {
                
                if(Filtros.ContainsKey("SERIE")){
                    listaParam.Add("SERIE", SqlDbType.VarChar, Convert.ToString(Filtros["SERIE"]));
                    filtros += " AND F.SERIE = @SERIE ";
                }
                if (Filtros.ContainsKey("COD_EMPRESA"))
                {
                    listaParam.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    filtros += " AND F.COD_EMPRESA = @COD_EMPRESA ";
                }
                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    listaParam.Add("FECHA_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI"]));
                    // Unlike GestionCobros_FechaFactura, the date range here filters on the cobro
                    // date C.FECHA, not on the invoice date.
                    filtros += " AND C.FECHA >= @FECHA_INI ";
                }
                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    listaParam.Add("FECHA_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                    filtros += " AND C.FECHA <= @FECHA_FIN ";
                }
                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    listaParam.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    filtros += " AND F.COD_CLIENTE=@COD_CLIENTE ";
                }
                // TRASPASADOS false keeps only cobros not yet transferred, with TRASPASADO 0 or
                // NULL. True or a missing key adds no condition.
                if (Filtros.ContainsKey("TRASPASADOS"))
                {
                    // A string value is parsed as "True"/"False", ignoring case. Any other text
                    // throws and is rethrown with the prefix.
                    Boolean trasp = Convert.ToBoolean(Filtros["TRASPASADOS"]);
                    if (!trasp)
                    {
                        filtros += " AND (C.TRASPASADO = 0 OR C.TRASPASADO IS NULL) ";
                    }
                }

                consulta = consulta.Replace("{FILTROS}", filtros);

                dtRes = InterfaceSQL.EjecutarConsultaSQL(consulta, listaParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtRes;
        }

        /// <summary>
        /// Lists invoices with each of their cobros, optionally limited to a comma-separated list
        /// of invoice codes. It has no try/catch and passes no TRANS to the query.
        /// </summary>
        public DataTable GestionCobros_Detalle(Dictionary<string, object> Filtros, String ListFacturas)
        {
            // The totals join is an inner join, so invoices without a FACTURA_CABECERA_TOTALES row
            // are dropped. The cobro join is a left join, so invoices without cobros appear once
            // with NULL cobro columns.
            string consulta = @"SELECT FC.COD_FACTURA, FC.COD_CLIENTE, FC.CLI_NOMBRE, FC.FECHA, FCT.TOTAL, FCC.FECHA AS FECHA_COBRO, FCC.COD_FORMA_COBRO, FORCOB.DESCRIPCION AS DES_FORMA_COBRO, FCC.IMPORTE FROM FACTURA_CABECERA FC LEFT JOIN FACTURA_CABECERA_COBRO FCC ON (FC.ID_COMPANY=FCC.ID_COMPANY AND FC.COD_FACTURA=FCC.COD_FACTURA AND FC.COD_EMPRESA=FCC.COD_EMPRESA AND FC.SERIE=FCC.SERIE) JOIN FACTURA_CABECERA_TOTALES FCT ON (FC.ID_COMPANY=FCT.ID_COMPANY AND FC.COD_FACTURA=FCT.COD_FACTURA AND FC.COD_EMPRESA=FCT.COD_EMPRESA AND FC.SERIE=FCT.SERIE) LEFT JOIN FORMA_COBRO FORCOB ON (FCC.ID_COMPANY=FORCOB.ID_COMPANY AND FCC.COD_FORMA_COBRO=FORCOB.COD_FORMA_COBRO) WHERE FC.ID_COMPANY=@ID_COMPANY {FILTROS} ";

            ListaParamsProc listaParam = new ListaParamsProc();

            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // A null or empty list leaves the invoice codes unrestricted.
            if (ListFacturas != null && ListFacturas.Length > 0)
            {
                // Each code becomes its own parameter, with spaces and surrounding single quotes
                // trimmed. For example, "'F1', 'F2'" yields @LIST_FACTURA_0 = F1 and
                // @LIST_FACTURA_1 = F2.
                string[] facturas = ListFacturas.Split(',');
                List<string> nombresParam = new List<string>();
                for (int n = 0; n < facturas.Length; n++)
                {
                    string nombre = "LIST_FACTURA_" + n;
                    listaParam.Add(nombre, SqlDbType.VarChar, facturas[n].Trim().Trim('\''));
                    nombresParam.Add("@" + nombre);
                }
                // The IN clause is appended after the {FILTROS} placeholder. Both are AND
                // conditions of the same WHERE, so their order does not matter.
                consulta += "AND FC.COD_FACTURA IN ( " + string.Join(", ", nombresParam) + " ) ";
            }
            
            string filtros = string.Empty;

            if (Filtros.ContainsKey("SERIE"))
            {
                listaParam.Add("SERIE", SqlDbType.VarChar, Convert.ToString(Filtros["SERIE"]));
                filtros += " AND FC.SERIE = @SERIE ";
            }
            if (Filtros.ContainsKey("COD_EMPRESA"))
            {
                listaParam.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                filtros += " AND FC.COD_EMPRESA = @COD_EMPRESA ";
            }
            if (Filtros.ContainsKey("FECHA_INI"))
            {
                listaParam.Add("FECHA_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI"]));
                filtros += " AND FC.FECHA >= @FECHA_INI ";
            }
            if (Filtros.ContainsKey("FECHA_FIN"))
            {
                listaParam.Add("FECHA_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                filtros += " AND FC.FECHA <= @FECHA_FIN ";
            }
            if (Filtros.ContainsKey("COD_CLIENTE"))
            {
                listaParam.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                filtros += " AND FC.COD_CLIENTE=@COD_CLIENTE ";
            }
            if (Filtros.ContainsKey("FECHA_VCTO_INI"))
            {
                listaParam.Add("FECHA_VCTO_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_VCTO_INI"]));
                filtros += " AND FC.FECHA_VCTO >= @FECHA_VCTO_INI ";
            }
            if (Filtros.ContainsKey("FECHA_VCTO_FIN"))
            {
                listaParam.Add("FECHA_VCTO_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_VCTO_FIN"]));
                filtros += " AND FC.FECHA_VCTO <= @FECHA_VCTO_FIN ";
            }

            // The placeholder is replaced after the IN clause was appended, which still works
            // because the placeholder text is left untouched by that append.
            consulta = consulta.Replace("{FILTROS}", filtros);
            return InterfaceSQL.EjecutarConsultaSQL(consulta, listaParam);
        }

        /// <summary>
        /// Writes the GestionCobros_Full rows to RutaArchivo as semicolon-separated records of
        /// eight fields each, with no header row. An existing file at that path is overwritten.
        /// </summary>
        public void CrearCsvEnlaceCobros(String RutaArchivo, Dictionary<string, object> Filtros)
        {
            DataTable dtData = GestionCobros_Full(Filtros);
            // The StreamWriter(string) constructor opens the file for overwrite and uses UTF-8
            // encoding.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(RutaArchivo);
            CsvHelper.CsvWriter csv = new CsvHelper.CsvWriter(sw);            

            // The delimiter is set before the first WriteField call, so every record uses it.
            csv.Configuration.Delimiter = ";";

            foreach (DataRow dr in dtData.Rows)
            {
                //Se escribe línea por línea en el csv con los datos de cada cobro
                csv.WriteField(Convert.ToString(dr["CLIENTE_CUENTA_CONTABLE"]).Trim());
                csv.WriteField(Convert.ToString(dr["COD_CLIENTE"]).Trim());
                csv.WriteField(Convert.ToString(dr["CLI_NOMBRE"]).Trim());
                csv.WriteField(Convert.ToString(dr["COD_FACTURA"]).Trim());
                // Both dates are written in the fixed yyyy-MM-dd format. For example, 5 March 2024
                // is written as 2024-03-05.
                csv.WriteField(Convert.ToDateTime(dr["FECHA"]).ToString("yyyy-MM-dd").Trim());
                csv.WriteField(Convert.ToDateTime(dr["FECHA_COBRO"]).ToString("yyyy-MM-dd").Trim());
                // The amount always has two decimals, for example 1234.5 becomes 1234.50. The
                // decimal separator follows the current culture.
                csv.WriteField(string.Format("{0:0.00}", Convert.ToDecimal(dr["IMPORTE"])).Trim());
                csv.WriteField(Convert.ToString(dr["FORMA_COBRO_CUENTA_CONTABLE"]).Trim());

                csv.NextRecord();
            }

            // Closing the writer flushes and releases the file once every record has been written.
            sw.Close();
            sw = null;
        }
    }
}
