/*
 * Builds and runs parameterised SQL queries that gather sales invoices, expenses, collections and
 * payments for accounting exports, and writes two of those exports to CSV files. Most query
 * methods create their own ListaParamsProc seeded with Globals.ID_COMPANY, put a {FILTROS}
 * placeholder in their SQL, and pass the list by ref to one of the private Crear... builders. The
 * builder binds a parameter for each recognised filter key and returns matching " AND ..." text,
 * which replaces the placeholder before InterfaceSQL.EjecutarConsultaSQL runs the query. A set of
 * check methods returns the codes of records whose accounting account is empty.
 * CrearCsvEnlaceVolcano and CrearCsvEnlaceSageMurano both start from CsvVolcanoFacturaCabecera,
 * then look up each invoice's line and IVA rows by COD_FACTURA. Many methods swallow query
 * exceptions and return an empty table, while others let them reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using CsvHelper;

namespace Capa_Negocio
{
    public class ConsultasEnlaceContable
    {
        #region Consultas Crear String

        private string CrearStringFiltrosFactura(ref ListaParamsProc parametros, Dictionary<string, object> Filtros)
        {
            string strFiltros = "";

            // Convert.ToDateTime uses a DateTime as it is and parses a string with the current
            // culture. It turns a null value into DateTime.MinValue, and that lower bound then
            // matches every dated row.
            if (Filtros.ContainsKey("FECHA_MIN"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros, 
                    "FECHA_MIN", 
                    SqlDbType.Date,
                    Convert.ToDateTime(Filtros["FECHA_MIN"])
                );

                strFiltros += " AND FC.FECHA >= @FECHA_MIN ";
            }

            // The <= keeps the upper bound inclusive, so with FECHA_MIN the two give a closed
            // range. A maximum set below the minimum simply matches no rows.
            if (Filtros.ContainsKey("FECHA_MAX"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros,
                    "FECHA_MAX",
                    SqlDbType.Date,
                    Convert.ToDateTime(Filtros["FECHA_MAX"])
                );
                
                strFiltros += " AND FC.FECHA <= @FECHA_MAX ";
            }

            // Convert.ToInt32 accepts an int, a numeric string or another boxed number. A null
            // value becomes 0, which restricts the query to empresa code 0 instead of removing the
            // filter.
            if (Filtros.ContainsKey("COD_EMPRESA"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros,
                    "COD_EMPRESA",
                    SqlDbType.Int,
                    Convert.ToInt32(Filtros["COD_EMPRESA"])
                );

                strFiltros += " AND FC.COD_EMPRESA=@COD_EMPRESA ";
            }

            // The same conversion rule applies here: the presence of the key, not its value,
            // decides whether the restriction is added. To include every client, the caller must
            // omit the key.
            if (Filtros.ContainsKey("COD_CLIENTE"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros,
                    "COD_CLIENTE",
                    SqlDbType.Int,
                    Convert.ToInt32(Filtros["COD_CLIENTE"])
                );

                strFiltros += " AND FC.COD_CLIENTE=@COD_CLIENTE ";
            }

            // BCONTABILIZADAS is a switch that binds no parameter. False restricts to invoices not
            // yet marked 'S', and so does a null value, which Convert.ToBoolean maps to false.
            // True adds nothing, so posted and pending invoices are both returned. A missing key
            // behaves like true.
            if (Filtros.ContainsKey("BCONTABILIZADAS"))
            {
                if (!Convert.ToBoolean(Filtros["BCONTABILIZADAS"]))
                {
                    // NULL needs its own test because in SQL, CONTABILIZADO <> 'S' is unknown for
                    // NULL, and those never-marked invoices would be dropped.
                    strFiltros += " AND (FC.CONTABILIZADO <> 'S' OR FC.CONTABILIZADO IS NULL) ";
                }
            }

            // Some callers have already bound SERIE_FACT from Globals.SerieFact_Activa and test
            // FC.SERIE against it. This call passes the same parameter name to AddOrUpdateParam,
            // and the condition it appends refers to that same @SERIE_FACT.
            if (Filtros.ContainsKey("SERIE_FACT"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros,
                    "SERIE_FACT",
                    SqlDbType.NVarChar,
                    Convert.ToString(Filtros["SERIE_FACT"])
                );

                strFiltros += " AND FC.SERIE = @SERIE_FACT ";
            }

            // The trailing space keeps the fragment apart from whatever SQL follows the
            // placeholder, such as ORDER BY, GROUP BY or UNION ALL.
            strFiltros += " ";

            return strFiltros;
        }

        /// <summary>
        /// Builds filters for queries that join FACTURA_CABECERA_COBRO as FCC to FACTURA_CABECERA
        /// as FC. The dates and the transfer flag are read from the collection row, while empresa,
        /// client and series come from the invoice, so the caller's SQL must define both aliases.
        /// Keys and value conversions are the same as in the invoice builder.
        /// </summary>
        private string CrearStringFiltrosCobros(ref ListaParamsProc parametros, Dictionary<string, object> Filtros)
        {
            string strFiltros = "";

            if (Filtros.ContainsKey("FECHA_MIN"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros,
                    "FECHA_MIN",
                    SqlDbType.Date,
                    Convert.ToDateTime(Filtros["FECHA_MIN"])
                );

                // The range applies to FCC.FECHA, the collection date. An invoice issued outside
                // the range therefore still appears when one of its collections falls inside it.
                strFiltros += " AND FCC.FECHA >= @FECHA_MIN ";
            }

            if (Filtros.ContainsKey("FECHA_MAX"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros,
                    "FECHA_MAX",
                    SqlDbType.Date,
                    Convert.ToDateTime(Filtros["FECHA_MAX"])
                );

                strFiltros += " AND FCC.FECHA <= @FECHA_MAX ";
            }

            if (Filtros.ContainsKey("COD_EMPRESA"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros,
                    "COD_EMPRESA",
                    SqlDbType.Int,
                    Convert.ToInt32(Filtros["COD_EMPRESA"])
                );

                strFiltros += " AND FC.COD_EMPRESA=@COD_EMPRESA ";
            }

            if (Filtros.ContainsKey("COD_CLIENTE"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros,
                    "COD_CLIENTE",
                    SqlDbType.Int,
                    Convert.ToInt32(Filtros["COD_CLIENTE"])
                );

                strFiltros += " AND FC.COD_CLIENTE=@COD_CLIENTE ";
            }

            // Here the pending test uses the numeric FCC.TRASPASADO flag and keeps rows where it
            // is not 1 or is NULL. As before, true or a missing key adds nothing.
            if (Filtros.ContainsKey("BCONTABILIZADAS"))
            {
                if (!Convert.ToBoolean(Filtros["BCONTABILIZADAS"]))
                {
                    strFiltros += " AND (FCC.TRASPASADO <> 1 OR FCC.TRASPASADO IS NULL) ";
                }
            }

            if (Filtros.ContainsKey("SERIE_FACT"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros,
                    "SERIE_FACT",
                    SqlDbType.NVarChar,
                    Convert.ToString(Filtros["SERIE_FACT"])
                );

                strFiltros += " AND FC.SERIE = @SERIE_FACT ";
            }

            strFiltros += " ";

            return strFiltros;
        }

        /// <summary>
        /// Builds filters for SQL that aliases one table as DC (date, empresa, TRASPASADO) and
        /// another as D (client, SERIE_FACT column), so the caller must provide both aliases.
        /// Unlike the other builders, it reads EXPORTAR_TODOS instead of BCONTABILIZADAS.
        /// </summary>
        private string CrearStringFiltrosAnticipo(ref ListaParamsProc parametros, Dictionary<string, object> Filtros)
        {
            string strFiltros = string.Empty;

            if (Filtros.ContainsKey("FECHA_MIN"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros, 
                    "FECHA_MIN", 
                    SqlDbType.Date,
                    Convert.ToDateTime(Filtros["FECHA_MIN"])
                );

                strFiltros += " AND DC.FECHA >= @FECHA_MIN ";
            }

            if (Filtros.ContainsKey("FECHA_MAX"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros, 
                    "FECHA_MAX", 
                    SqlDbType.Date,
                    Convert.ToDateTime(Filtros["FECHA_MAX"])
                );

                strFiltros += " AND DC.FECHA <= @FECHA_MAX ";
            }

            if (Filtros.ContainsKey("COD_EMPRESA"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros, 
                    "COD_EMPRESA", 
                    SqlDbType.Int, 
                    Convert.ToInt32(Filtros["COD_EMPRESA"])
                );

                strFiltros += " AND DC.COD_EMPRESA = @COD_EMPRESA ";
            }

            if (Filtros.ContainsKey("COD_CLIENTE"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros, 
                    "COD_CLIENTE", 
                    SqlDbType.Int, 
                    Convert.ToInt32(Filtros["COD_CLIENTE"])
                );

                strFiltros += " AND D.COD_CLIENTE = @COD_CLIENTE ";
            }

            // EXPORTAR_TODOS false keeps only rows with TRASPASADO = 0 or NULL. Because this is an
            // equality with 0, a value such as 2 is excluded here, whereas the collections
            // builder's <> 1 test would keep it.
            if (Filtros.ContainsKey("EXPORTAR_TODOS"))
            {
                if (!Convert.ToBoolean(Filtros["EXPORTAR_TODOS"]))
                    strFiltros += " AND (DC.TRASPASADO = 0 OR DC.TRASPASADO IS NULL) ";
            }

            if (Filtros.ContainsKey("SERIE_FACT"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros,
                    "SERIE_FACT",
                    SqlDbType.NVarChar,
                    Convert.ToString(Filtros["SERIE_FACT"])
                );

                strFiltros += " AND D.SERIE_FACT = @SERIE_FACT ";
            }

            strFiltros += " ";

            return strFiltros;
        }

        /// <summary>
        /// Builds filters for expense queries over GASTO aliased G, and is used by the expense
        /// check, retrieval and A3 expense methods. It covers the supplier invoice date, supplier,
        /// the 'S' contabilizado mark, empresa and the TRASPASABLE_CONTABILIDAD bit.
        /// </summary>
        private string CrearStringFiltrosGastos(ref ListaParamsProc parametros, Dictionary<string, object> Filtros)
        {
            string strFiltros = "";

            if (Filtros.ContainsKey("FECHA_MIN"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros,
                    "FECHA_MIN",
                    SqlDbType.Date,
                    Convert.ToDateTime(Filtros["FECHA_MIN"])
                );

                // The range is on G.FACTURA_FECHA, the expense's invoice date, not on
                // G.FECHA_GASTO, which A3ConsultaGastos also selects.
                strFiltros += " AND G.FACTURA_FECHA >= @FECHA_MIN ";
            }

            if (Filtros.ContainsKey("FECHA_MAX"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros,
                    "FECHA_MAX",
                    SqlDbType.Date,
                    Convert.ToDateTime(Filtros["FECHA_MAX"])
                );

                strFiltros += " AND G.FACTURA_FECHA <= @FECHA_MAX ";
            }

            if (Filtros.ContainsKey("COD_PROVEEDOR"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros,
                    "COD_PROVEEDOR",
                    SqlDbType.Int,
                    Convert.ToInt32(Filtros["COD_PROVEEDOR"])
                );

                strFiltros += " AND G.COD_PROVEEDOR=@COD_PROVEEDOR ";
            }

            if (Filtros.ContainsKey("BCONTABILIZADAS"))
            {
                if (!Convert.ToBoolean(Filtros["BCONTABILIZADAS"]))
                {
                    strFiltros += " AND (G.CONTABILIZADO <> 'S' OR G.CONTABILIZADO IS NULL) ";
                }
            }

            // Unlike the other numeric keys, the empresa value is passed on without
            // Convert.ToInt32. Whatever object the dictionary holds reaches the Int parameter as
            // given.
            if (Filtros.ContainsKey("COD_EMPRESA"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros,
                    "COD_EMPRESA",
                    SqlDbType.Int,
                    Filtros["COD_EMPRESA"]
                );

                strFiltros += " AND G.COD_EMPRESA=@COD_EMPRESA ";
            }

            // The raw dictionary value is bound as a bit and compared for equality, so false
            // selects only expenses not marked transferable. Omit the key to include both kinds.
            if (Filtros.ContainsKey("TRASPASABLE_CONTABILIDAD"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros,
                    "TRASPASABLE_CONTABILIDAD",
                    SqlDbType.Bit,
                    Filtros["TRASPASABLE_CONTABILIDAD"]
                );

                strFiltros += " AND G.TRASPASABLE_CONTABILIDAD=@TRASPASABLE_CONTABILIDAD ";
            }

            strFiltros += " ";

            return strFiltros;
        }

        /// <summary>
        /// Builds filters over GASTO_VENCIMIENTO (GV) joined to GASTO (G), as A3ConsultaPagos uses
        /// them. Dates, the contabilizado flag and empresa come from the due-date row; supplier and
        /// the transferable flag come from the expense.
        /// </summary>
        private string CrearStringFiltrosPagos(ref ListaParamsProc parametros, Dictionary<string, object> filtros)
        {
            string strFiltros = "";

            // Date values are not run through Convert.ToDateTime here, so a string in the
            // dictionary reaches the parameter unparsed by this method.
            if (filtros.ContainsKey("FECHA_MIN"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros,
                    "FECHA_MIN",
                    SqlDbType.Date,
                    filtros["FECHA_MIN"]
                );

                strFiltros += " AND GV.FECHA >= @FECHA_MIN ";
            }

            if (filtros.ContainsKey("FECHA_MAX"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros,
                    "FECHA_MAX",
                    SqlDbType.Date,
                    filtros["FECHA_MAX"]
                );

                strFiltros += " AND GV.FECHA <= @FECHA_MAX ";
            }

            if (filtros.ContainsKey("COD_PROVEEDOR"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros,
                    "COD_PROVEEDOR",
                    SqlDbType.Int,
                    filtros["COD_PROVEEDOR"]
                );

                strFiltros += " AND G.COD_PROVEEDOR=@COD_PROVEEDOR ";
            }

            if (filtros.ContainsKey("BCONTABILIZADAS"))
            {
                if (!Convert.ToBoolean(filtros["BCONTABILIZADAS"]))
                {
                    // GV.CONTABILIZADO is tested as a number, where 0 or NULL means pending. The
                    // expense's own mark is tested against 'S' in the base query of
                    // A3ConsultaPagos.
                    strFiltros += " AND (GV.CONTABILIZADO = 0 OR GV.CONTABILIZADO IS NULL) ";
                }
            }

            if (filtros.ContainsKey("COD_EMPRESA"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros,
                    "COD_EMPRESA",
                    SqlDbType.Int,
                    filtros["COD_EMPRESA"]
                );

                // Empresa is read from GV rather than G. The join in A3ConsultaPagos equates
                // GV.COD_EMPRESA with G.COD_EMPRESA, so either column selects the same rows.
                strFiltros += " AND GV.COD_EMPRESA=@COD_EMPRESA ";
            }

            if (filtros.ContainsKey("TRASPASABLE_CONTABILIDAD"))
            {
                Utiles.AddOrUpdateParam(
                    ref parametros,
                    "TRASPASABLE_CONTABILIDAD",
                    SqlDbType.Bit,
                    filtros["TRASPASABLE_CONTABILIDAD"]
                );

                strFiltros += " AND G.TRASPASABLE_CONTABILIDAD=@TRASPASABLE_CONTABILIDAD ";
            }

            strFiltros += " ";

            return strFiltros;
        }

        #endregion




        #region  Consultas Detectar Elementos Sin Enlace Contable

        /// <summary>
        /// Lists invoices that have an IVA band whose IVA record has a NULL or empty
        /// CUENTA_CONTABLE. The inner joins through FACTURA_CABECERA_TOTALES_IVA mean an invoice
        /// without IVA totals is never listed. An invoice appears once for each empty-account band,
        /// so codes can repeat.
        /// </summary>
        public List<string> ObtenerFacturasQueTienenIVASinEnlaceContableIndicado(Dictionary<string, object> Filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strquery = "SELECT FC.COD_FACTURA FROM FACTURA_CABECERA FC " +
                              "JOIN FACTURA_CABECERA_TOTALES_IVA FCTI ON (FC.ID_COMPANY=FCTI.ID_COMPANY AND FC.COD_FACTURA=FCTI.COD_FACTURA AND FC.COD_EMPRESA=FCTI.COD_EMPRESA AND FC.SERIE=FCTI.SERIE) " +
                              "JOIN IVA I ON (FCTI.ID_COMPANY=I.ID_COMPANY AND FCTI.COD_IVA=I.COD_IVA) " +
                              "WHERE FC.ID_COMPANY=@ID_COMPANY AND (I.CUENTA_CONTABLE IS NULL OR I.CUENTA_CONTABLE='') " +
                              " {FILTROS} " ;
            // The builder must run before execution because it adds the filter parameters to the
            // same list that holds ID_COMPANY. Replacing the placeholder with its return value
            // keeps the SQL text and the bound names in step.
            strquery = strquery.Replace("{FILTROS}", CrearStringFiltrosFactura(ref parametros, Filtros));

            DataTable dt = new DataTable();
            // Any exception from the query is caught and discarded, which leaves the empty
            // DataTable created above. The loop then returns an empty list, so no rows and a
            // failed query look the same to the caller.
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strquery, parametros);
            }
            catch (Exception)
            {
            }

            List<string> facturas = new List<string>();

            foreach (DataRow dr in dt.Rows)
            {
                // Convert.ToString keeps the code as text. A DBNull code would come back as an
                // empty string rather than throwing.
                facturas.Add(Convert.ToString(dr["COD_FACTURA"]));
            }

            return facturas;
        }

        /// <summary>
        /// This is the purchase-side counterpart. It returns expense codes, converted to int, whose
        /// IVA record has no CUENTA_CONTABLE_COMPRAS, filtered through the expense builder. There
        /// is one entry per matching GASTO_TOTALES_IVA row, so codes can repeat.
        /// </summary>
        public List<int> ObtenerFacturasQueTienenIVAComprasSinEnlaceContableIndicado(Dictionary<string, object> Filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strquery = "SELECT G.COD_GASTO FROM GASTO G " +
                              "JOIN GASTO_TOTALES_IVA GTI ON (G.ID_COMPANY=GTI.ID_COMPANY AND G.COD_GASTO=GTI.COD_GASTO) " +
                              "JOIN IVA I ON (GTI.ID_COMPANY=I.ID_COMPANY AND GTI.COD_IVA=I.COD_IVA) " +
                              "WHERE G.ID_COMPANY=@ID_COMPANY AND (I.CUENTA_CONTABLE_COMPRAS IS NULL OR I.CUENTA_CONTABLE_COMPRAS='') " +
                              " {FILTROS} ";
            strquery = strquery.Replace("{FILTROS}", CrearStringFiltrosGastos(ref parametros, Filtros));

            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strquery, parametros);
            }
            catch (Exception)
            {
            }

            List<int> facturas = new List<int>();

            foreach (DataRow dr in dt.Rows)
            {
                facturas.Add(Convert.ToInt32(dr["COD_GASTO"]));
            }

            return facturas;
        }

        /// <summary>
        /// Returns the invoices whose client has a NULL or empty CUENTA_CONTABLE. An invoice whose
        /// client row does not exist is dropped by the inner join rather than reported.
        /// </summary>
        public List<string> ObtenerFacturasQueTienenClientesSinEnlaceContableIndicado(Dictionary<string, object> Filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strquery = "SELECT FC.COD_FACTURA FROM FACTURA_CABECERA FC " +
                              "JOIN CLIENTE C ON (FC.ID_COMPANY=C.ID_COMPANY AND FC.COD_CLIENTE=C.COD_CLIENTE) " +
                              "WHERE FC.ID_COMPANY=@ID_COMPANY AND (C.CUENTA_CONTABLE IS NULL OR C.CUENTA_CONTABLE='') " +
                              "{FILTROS} ";
            strquery = strquery.Replace("{FILTROS}", CrearStringFiltrosFactura(ref parametros, Filtros));

            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strquery, parametros);
            }
            catch (Exception)
            {
            }

            List<string> cod_facturas = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                cod_facturas.Add(Convert.ToString(dr["COD_FACTURA"]));
            }

            return cod_facturas;
        }
        
        /// <summary>
        /// Reports invoices with at least one detail line that has no usable service-type account.
        /// Because SERVICIO_TIPO is LEFT JOINed, a line whose COD_SERVICIO_TIPO matches no service
        /// type yields NULL columns, passes the IS NULL test and is reported too. SQL Server's LEN
        /// ignores trailing spaces, so an account of only spaces counts as empty. An invoice
        /// appears once per offending line.
        /// </summary>
        public List<string> ObtenerFacturasQueTienenTiposDeServicioSinEnlaceContableIndicado(Dictionary<string, object> Filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strquery = "SELECT FC.COD_FACTURA FROM FACTURA_CABECERA FC " +
                              "JOIN FACTURA_DETALLE FD ON (FC.ID_COMPANY=FD.ID_COMPANY AND FC.COD_FACTURA=FD.COD_FACTURA AND FC.COD_EMPRESA=FD.COD_EMPRESA AND FC.SERIE=FD.SERIE) " +
                              "LEFT JOIN SERVICIO_TIPO ST ON (FD.ID_COMPANY=ST.ID_COMPANY AND FD.COD_SERVICIO_TIPO=ST.COD_SERVICIO_TIPO) " +
                              "WHERE FC.ID_COMPANY=@ID_COMPANY AND (ST.CUENTA_CONTABLE IS NULL OR LEN(ST.CUENTA_CONTABLE) = 0) " +
                              "{FILTROS} ";
            strquery = strquery.Replace("{FILTROS}", CrearStringFiltrosFactura(ref parametros, Filtros));

            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strquery, parametros);
            }
            catch (Exception)
            {
            }

            List<string> cod_facturas = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                cod_facturas.Add(Convert.ToString(dr["COD_FACTURA"]));
            }

            return cod_facturas;
        }

        /// <summary>
        /// Reports invoices with a collection whose payment method has no account. Thanks to the
        /// LEFT JOIN, it also reports collections whose COD_FORMA_COBRO matches no FORMA_COBRO row.
        /// The filters come from the invoice builder, so dates, the contabilizado switch and series
        /// apply to the invoice, not to the collection.
        /// </summary>
        public List<string> ObtenerFacturasCobrosSinEnlaceContableIndicado (Dictionary<string, object> Filtros)
        {
            DataTable dt = new DataTable();
            ListaParamsProc parametros = new ListaParamsProc();

            string strquery = "SELECT FC.COD_FACTURA " +
                              "FROM FACTURA_CABECERA FC " +
                              "JOIN FACTURA_CABECERA_COBRO FCC ON (FC.ID_COMPANY = FCC.ID_COMPANY AND FC.COD_FACTURA = FCC.COD_FACTURA AND FC.COD_EMPRESA = FCC.COD_EMPRESA AND FC.SERIE = FCC.SERIE) " +
                              "LEFT JOIN FORMA_COBRO FCO ON (FCC.ID_COMPANY = FCO.ID_COMPANY AND FCC.COD_FORMA_COBRO = FCO.COD_FORMA_COBRO) " +
                              "WHERE FC.ID_COMPANY = @ID_COMPANY {FILTROS} " +
                              " AND (FCO.CUENTA_CONTABLE IS NULL OR LEN(FCO.CUENTA_CONTABLE) = 0) ";
            strquery = strquery.Replace("{FILTROS}", CrearStringFiltrosFactura(ref parametros, Filtros));



            try
            {
                // Here ID_COMPANY joins the list after the filter parameters and inside the try,
                // so a failure while adding it is also swallowed and gives an empty list.
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dt = InterfaceSQL.EjecutarConsultaSQL(strquery, parametros);
            }
            catch (Exception)
            {
            }

            List<string> facturas = new List<string>();

            foreach (DataRow dr in dt.Rows)
            {
                facturas.Add(Convert.ToString(dr["COD_FACTURA"]));
            }

            return facturas;
        }

        /// <summary>
        /// Follows the same pattern as the service-type check but uses VEHICULO. A detail line with
        /// no vehicle, or whose vehicle has no account, makes its invoice appear, once per such
        /// line.
        /// </summary>
        public List<string> ObtenerFacturasQueTienenVehiculoSinEnlaceContableIndicado(Dictionary<string, object> Filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strquery = "SELECT FC.COD_FACTURA FROM FACTURA_CABECERA FC " +
                              "JOIN FACTURA_DETALLE FD ON (FC.ID_COMPANY=FD.ID_COMPANY AND FC.COD_FACTURA=FD.COD_FACTURA AND FC.COD_EMPRESA=FD.COD_EMPRESA AND FC.SERIE=FD.SERIE) " +
                              "LEFT JOIN VEHICULO V ON (FD.ID_COMPANY=V.ID_COMPANY AND FD.COD_VEHICULO=V.COD_VEHICULO) " +
                              "WHERE FC.ID_COMPANY=@ID_COMPANY AND (V.CUENTA_CONTABLE IS NULL OR LEN(V.CUENTA_CONTABLE) = 0) " +
                              "{FILTROS} ";
            strquery = strquery.Replace("{FILTROS}", CrearStringFiltrosFactura(ref parametros, Filtros));

            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strquery, parametros);
            }
            catch (Exception)
            {
            }

            List<string> cod_facturas = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                cod_facturas.Add(Convert.ToString(dr["COD_FACTURA"]));
            }

            return cod_facturas;
        }

        /// <summary>
        /// Returns every client of the current company whose account is NULL or blank; no filter
        /// argument is taken. TRIM makes a value of only spaces count as blank. There is no try
        /// block, so a database error reaches the caller instead of producing an empty list.
        /// </summary>
        public List<int> ObtenerClientesSinCuentaContableIndicado()
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strQuery = "SELECT " +
                              "	C.COD_CLIENTE " +
                              "FROM " +
                              "	CLIENTE C " +
                              "WHERE " +
                              "	C.ID_COMPANY = @ID_COMPANY " +
                              "	AND ( " +
                              "		C.CUENTA_CONTABLE IS NULL " +
                              "		OR TRIM(C.CUENTA_CONTABLE) = '' " +
                              "	) ";

            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(strQuery, parametros);

            List<int> clientes = new List<int>();
            foreach (DataRow dr in dt.Rows)
                clientes.Add(Convert.ToInt32(dr["COD_CLIENTE"]));

            return clientes;
        }

        /// <summary>
        /// Runs the same check for collection methods. Here the alias FC names FORMA_COBRO, not
        /// FACTURA_CABECERA as in the filter builders. The query is run directly, without a
        /// placeholder or try block.
        /// </summary>
        public List<int> ObtenerFormasDeCobroSinCuentaContableIndicado()
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strQuery = "SELECT " +
                              "	FC.COD_FORMA_COBRO " +
                              "FROM " +
                              "	FORMA_COBRO FC " +
                              "WHERE " +
                              "	FC.ID_COMPANY = @ID_COMPANY " +
                              "	AND ( " +
                              "		FC.CUENTA_CONTABLE IS NULL " +
                              "		OR TRIM(FC.CUENTA_CONTABLE) = '' " +
                              "	) ";

            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(strQuery, parametros);

            List<int> formasCobro = new List<int>();
            foreach (DataRow dr in dt.Rows)
                formasCobro.Add(Convert.ToInt32(dr["COD_FORMA_COBRO"]));

            return formasCobro;
        }

        /// <summary>
        /// Runs the same unfiltered check for expense concepts. Like the other unguarded checks, it
        /// lets query errors propagate.
        /// </summary>
        public List<int> ObtenerGastosConceptosSinCuentaContableIndicado()
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strQuery = "SELECT " +
                              "	GC.COD_GASTO_CONCEPTO " +
                              "FROM " +
                              "	GASTO_CONCEPTO GC " +
                              "WHERE " +
                              "	GC.ID_COMPANY = @ID_COMPANY " +
                              "	AND ( " +
                              "		GC.CUENTA_CONTABLE IS NULL " +
                              "		OR TRIM(GC.CUENTA_CONTABLE) = '' " +
                              "	) ";

            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(strQuery, parametros);

            List<int> gastosConceptos = new List<int>();
            foreach (DataRow dr in dt.Rows)
                gastosConceptos.Add(Convert.ToInt32(dr["COD_GASTO_CONCEPTO"]));

            return gastosConceptos;
        }

        /// <summary>
        /// Runs the same check for suppliers. The ORDER BY makes the returned list ascend by
        /// supplier code.
        /// </summary>
        public List<int> ObtenerProveedoresSinCuentaContableIndicado()
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strQuery = "SELECT " +
                              "	P.COD_PROVEEDOR " +
                              "FROM " +
                              "	PROVEEDOR P " +
                              "WHERE " +
                              "	P.ID_COMPANY = @ID_COMPANY " +
                              "	AND ( " +
                              "		P.CUENTA_CONTABLE IS NULL " +
                              "		OR TRIM(P.CUENTA_CONTABLE) = '' " +
                              "	) " +
                              "ORDER BY " +
                              "	P.COD_PROVEEDOR ASC ";

            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(strQuery, parametros);

            List<int> proveedores = new List<int>();
            foreach (DataRow dr in dt.Rows)
                proveedores.Add(Convert.ToInt32(dr["COD_PROVEEDOR"]));

            return proveedores;
        }

        /// <summary>
        /// Runs the check for payment methods without TRIM. SQL Server pads trailing spaces when
        /// comparing strings, so an account of only spaces still equals '' and is reported.
        /// ID_COMPANY is unqualified, which works because only one table is in the FROM.
        /// </summary>
        public List<int> ObtenerFormasDePagoSinEnlaceContableIndicado()
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strQuery = "SELECT " +
                              "	FP.COD_FORMA_PAGO " +
                              "FROM " +
                              "	FORMA_PAGO FP " +
                              "WHERE " +
                              "	ID_COMPANY = @ID_COMPANY " +
                              "	AND ( " +
                              "		FP.CUENTA_CONTABLE IS NULL " +
                              "		OR FP.CUENTA_CONTABLE = '' " +
                              "	) ";

            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(strQuery, parametros);

            List<int> formasPago = new List<int>();

            foreach (DataRow dr in dt.Rows)
                formasPago.Add(Convert.ToInt32(dr["COD_FORMA_PAGO"]));

            return formasPago;
        }

        /// <summary>
        /// Returns client account and address data for the clients of the filtered invoices.
        /// DISTINCT applies to the whole selected row, so a client with many invoices appears once,
        /// provided its data is identical on each match.
        /// </summary>
        public DataTable RecuperarDatosCliente(Dictionary<string, object> Filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strquery = "SELECT DISTINCT C.CUENTA_CONTABLE, C.NOMBRE, C.NIF, C.DOMICILIO, C.POBLACION, C.PROVINCIA, C.COD_POSTAL " +
                              "FROM FACTURA_CABECERA FC JOIN CLIENTE C ON (FC.ID_COMPANY=C.ID_COMPANY AND FC.COD_CLIENTE=C.COD_CLIENTE) " +
                              "WHERE FC.ID_COMPANY=@ID_COMPANY {FILTROS} ";

            strquery = strquery.Replace("{FILTROS}", CrearStringFiltrosFactura(ref parametros, Filtros));

            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strquery, parametros);
            }
            catch (Exception)
            {
            }

            return dt;
        }

        /// <summary>
        /// Returns one row per invoice and IVA band, with the band's base, quota, rate and account
        /// beside the invoice totals and client data, ordered by invoice code. TOTAL, TOTAL_IVA and
        /// TOTAL_BASE repeat on every band row of the same invoice, so summing them across rows
        /// counts them more than once. The LEFT JOIN keeps invoices that have no
        /// FACTURA_CABECERA_CAMPOS_FACTURAE row, with FECHA_OPERACION_EMISOR left NULL.
        /// </summary>
        public DataTable RecuperarDatosFactura(Dictionary<string, object> Filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            
            string strquery = "SELECT " +
                              "	FC.COD_FACTURA, " +
                              "	FC.FECHA, " +
                              "	FCTI.IMPORTE_BASE, " +
                              "	FCTI.IMPORTE_IVA, " +
                              "	FCT.TOTAL, " +
                              "	FCTI.COD_IVA, " +
                              "	I.CUENTA_CONTABLE as CUENTA_CONTABLE_IVA, " +
                              "	I.POR_IVA, " +
                              "	C.NOMBRE, " +
                              "	C.CUENTA_CONTABLE as CUENTA_CONTABLE_CLIENTE, " +
                              "	FCT.TOTAL_IVA, " +
                              "	FCT.TOTAL_BASE, " +
                              "	C.NIF, " +
                              "	C.NOMBRE, " +
                              "	FC.COD_FACTURA_RELACIONADA, " +
                              "	FCE.FECHA_OPERACION_EMISOR " +
                              "FROM " +
                              "	FACTURA_CABECERA FC " +
                              "	JOIN FACTURA_CABECERA_TOTALES_IVA FCTI ON ( " +
                              "		FC.ID_COMPANY = FCTI.ID_COMPANY " +
                              "		AND FC.COD_FACTURA = FCTI.COD_FACTURA " +
                              "		AND FC.COD_EMPRESA = FCTI.COD_EMPRESA " +
                              "		AND FC.SERIE = FCTI.SERIE " +
                              "	) " +
                              "	JOIN FACTURA_CABECERA_TOTALES FCT ON ( " +
                              "		FC.ID_COMPANY = FCT.ID_COMPANY " +
                              "		AND FC.COD_FACTURA = FCT.COD_FACTURA " +
                              "		AND FC.COD_EMPRESA = FCT.COD_EMPRESA " +
                              "		AND FC.SERIE = FCT.SERIE " +
                              "	) " +
                              "	JOIN IVA I ON ( " +
                              "		FCTI.ID_COMPANY = I.ID_COMPANY " +
                              "		AND FCTI.COD_IVA = I.COD_IVA " +
                              "	) " +
                              "	JOIN CLIENTE C ON ( " +
                              "		FC.ID_COMPANY = C.ID_COMPANY " +
                              "		AND FC.COD_CLIENTE = C.COD_CLIENTE " +
                              "	) " +
                              "	LEFT JOIN FACTURA_CABECERA_CAMPOS_FACTURAE FCE ON ( " +
                              "		FC.ID_COMPANY = FCE.ID_COMPANY " +
                              "		AND FC.COD_FACTURA = FCE.COD_FACTURA " +
                              "		AND FC.COD_EMPRESA = FCE.COD_EMPRESA " +
                              "		AND FC.SERIE = FCE.SERIE " +
                              "	) " +
                              "WHERE " +
                              "	FC.ID_COMPANY = @ID_COMPANY " +
                              " {FILTROS} " +
                              "ORDER BY " +
                              "	FC.COD_FACTURA ASC ";

            strquery = strquery.Replace("{FILTROS}", CrearStringFiltrosFactura(ref parametros, Filtros));

            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strquery, parametros);
            }
            catch (Exception)
            {
            }

            return dt;
        }

        /// <summary>
        /// Lists each detail line of the filtered invoices with its service type, keyed by invoice,
        /// empresa and series. Lines whose service type is missing still appear, with NULL type
        /// columns, because of the LEFT JOIN.
        /// </summary>
        public DataTable RecuperarDatosServicioTipo(Dictionary<string, object> Filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strquery = "SELECT FC.COD_FACTURA, FC.COD_EMPRESA, FC.SERIE, ST.COD_SERVICIO_TIPO, ST.DESCRIPCION, ST.CUENTA_CONTABLE " +
                              "FROM FACTURA_CABECERA FC JOIN FACTURA_DETALLE FD ON (FC.ID_COMPANY = FD.ID_COMPANY AND FC.COD_FACTURA = FD.COD_FACTURA AND FC.COD_EMPRESA = FD.COD_EMPRESA AND FC.SERIE = FD.SERIE) " +
                              "LEFT JOIN SERVICIO_TIPO ST ON (FD.ID_COMPANY = ST.ID_COMPANY AND FD.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO) " +
                              "WHERE FC.ID_COMPANY = @ID_COMPANY " +
                              "{FILTROS} " +
                              "ORDER BY FC.COD_FACTURA ASC";
            strquery = strquery.Replace("{FILTROS}", CrearStringFiltrosFactura(ref parametros, Filtros));

            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strquery, parametros);
            }
            catch (Exception)
            {
            }

            return dt;
        }

        /// <summary>
        /// Aggregates expenses per expense, IVA code and expense concept, and computes IVA from the
        /// line amounts instead of reading stored IVA totals. Every non-aggregate column is listed
        /// in the GROUP BY, so a group splits only when one of those values differs. The inner join
        /// to EMPRESA drops expenses whose empresa row does not exist.
        /// </summary>
        public DataTable RecuperarDatosGastos(Dictionary<string, object> Filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // Worked case: two GASTO_IMPORTE lines of 200 and 100 with the same 21% IVA and
            // concept give IMPORTE_BASE 300, IMPORTE_IVA 42 + 21 = 63 and IMPORTE_TOTAL 363.
            // TOTAL_IVA, TOTAL_BASE and TOTAL_IMPORTE come unchanged from GASTO_TOTALES.
            string strQuery = "SELECT " +
                              "	G.COD_GASTO, " +
                              "	G.FACTURA_FECHA FECHA, " +
                              "	SUM(GI.IMPORTE) AS IMPORTE_BASE, " +
                              "	SUM((GI.IMPORTE * I.POR_IVA) / 100) AS IMPORTE_IVA, " +
                              "	SUM(GI.IMPORTE + ((GI.IMPORTE * I.POR_IVA) / 100)) AS IMPORTE_TOTAL, " +
                              "	I.COD_IVA, " +
                              "	I.CUENTA_CONTABLE_COMPRAS AS CC_IVA_COMPRAS, " +
                              "	I.POR_IVA, " +
                              "	GT.TOTAL_IVA, " +
                              "	GT.TOTAL_BASE, " +
                              "	GC.COD_GASTO_CONCEPTO, " +
                              "	GC.DESCRIPCION DESCRIPCION_CONCEPTO, " +
                              "	GC.CUENTA_CONTABLE CC_GASTO_CONCEPTO, " +
                              "	P.COD_PROVEEDOR, " +
                              "	P.NOMBRE, " +
                              "	P.NIF, " +
                              "	P.CUENTA_CONTABLE CC_PROVEEDOR, " +
                              "	G.CONTABILIZADO, " +
                              "	G.FACTURA_NUM, " +
                              "	G.DESCRIPCION, " +
                              "	GT.TOTAL_IMPORTE " +
                              "FROM " +
                              "	GASTO G " +
                              "	JOIN GASTO_TOTALES GT ON( " +
                              "		G.ID_COMPANY= GT.ID_COMPANY " +
                              "		AND G.COD_GASTO= GT.COD_GASTO " +
                              "		AND G.COD_EMPRESA= GT.COD_EMPRESA " +
                              "	) " +
                              "	JOIN GASTO_IMPORTE GI ON( " +
                              "		G.ID_COMPANY= GI.ID_COMPANY " +
                              "		AND G.COD_GASTO= GI.COD_GASTO " +
                              "		AND G.COD_EMPRESA= GI.COD_EMPRESA " +
                              "	) " +
                              "	JOIN IVA I ON( " +
                              "		GI.ID_COMPANY= I.ID_COMPANY " +
                              "		AND GI.COD_IVA= I.COD_IVA " +
                              "	) " +
                              "	JOIN GASTO_CONCEPTO GC ON( " +
                              "		GI.ID_COMPANY= GC.ID_COMPANY " +
                              "		AND GI.COD_GASTO_CONCEPTO= GC.COD_GASTO_CONCEPTO " +
                              "	) " +
                              "	JOIN PROVEEDOR P ON( " +
                              "		G.ID_COMPANY= P.ID_COMPANY " +
                              "		AND G.COD_PROVEEDOR= P.COD_PROVEEDOR " +
                              "	) " +
                              "	JOIN EMPRESA E ON( " +
                              "		G.ID_COMPANY= E.ID_COMPANY " +
                              "		AND G.COD_EMPRESA= E.COD_EMPRESA " +
                              "	) " +
                              "WHERE " +
                              "	G.ID_COMPANY = @ID_COMPANY " +
                              "	{FILTROS} " +
                              "GROUP BY " +
                              "	G.COD_GASTO, " +
                              "	G.FACTURA_FECHA, " +
                              "	I.COD_IVA, " +
                              "	I.CUENTA_CONTABLE_COMPRAS, " +
                              "	I.POR_IVA, " +
                              "	GT.TOTAL_IVA, " +
                              "	GT.TOTAL_BASE, " +
                              "	GC.COD_GASTO_CONCEPTO, " +
                              "	GC.DESCRIPCION, " +
                              "	GC.CUENTA_CONTABLE, " +
                              "	P.COD_PROVEEDOR, " +
                              "	P.NOMBRE, " +
                              "	P.NIF, " +
                              "	P.CUENTA_CONTABLE, " +
                              "	G.CONTABILIZADO, " +
                              "	G.FACTURA_NUM, " +
                              "	G.DESCRIPCION, " +
                              "	GT.TOTAL_IMPORTE " +
                              "ORDER BY " +
                              "	G.COD_GASTO ASC";
                              
            // The placeholder sits between WHERE and GROUP BY, so the filters remove rows before
            // they are aggregated.
            strQuery = strQuery.Replace("{FILTROS}", CrearStringFiltrosGastos(ref parametros, Filtros));

            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strQuery, parametros);
            }
            catch (Exception)
            {
            }

            return dt;
        }

        /// <summary>
        /// Applies the same per-line IVA arithmetic as RecuperarDatosGastos, but groups by expense,
        /// concept and IVA rate rather than IVA code, and carries the supplier address. Two IVA
        /// codes with the same rate on one concept therefore merge into one row. There is no join
        /// to GASTO_TOTALES or EMPRESA, so expenses lacking those rows are kept. Rows are ordered
        /// by invoice date, then by expense code.
        /// </summary>
        public DataTable RecuperarDatosGastos_GastoConcepto(Dictionary<string, object> Filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strquery = "SELECT " +
                              "	G.COD_GASTO, " +
                              "	G.FACTURA_FECHA FECHA, " +
                              "	G.FACTURA_NUM, " +
                              "	GC.COD_GASTO_CONCEPTO,  " +
                              "	GC.DESCRIPCION,  " +
                              "	GC.CUENTA_CONTABLE AS CC_GASTO_CONCEPTO, " +
                              "	SUM(GI.IMPORTE) AS IMPORTE_BASE, " +
                              "	SUM((GI.IMPORTE * I.POR_IVA) / 100) AS IMPORTE_IVA, " +
                              "	SUM(GI.IMPORTE + ((GI.IMPORTE * I.POR_IVA) / 100)) AS IMPORTE_TOTAL, " +
                              "	I.POR_IVA, " +
                              "	I.CUENTA_CONTABLE_COMPRAS AS CC_IVA_COMPRAS, " +
                              "	P.CUENTA_CONTABLE AS CC_PROVEEDOR, " +
                              "	P.NOMBRE, " +
                              "	P.NIF, " +
                              "	P.DOMICILIO, " +
                              "	P.POBLACION, " +
                              "	P.PROVINCIA, " +
                              "	P.COD_POSTAL " +
                              "FROM " +
                              "	GASTO G " +
                              "	JOIN GASTO_IMPORTE GI ON( " +
                              "		G.ID_COMPANY= GI.ID_COMPANY " +
                              "		AND G.COD_GASTO= GI.COD_GASTO " +
                              "		AND G.COD_EMPRESA= GI.COD_EMPRESA " +
                              "	) " +
                              "	JOIN GASTO_CONCEPTO GC ON( " +
                              "		GI.ID_COMPANY= GC.ID_COMPANY " +
                              "		AND GI.COD_GASTO_CONCEPTO= GC.COD_GASTO_CONCEPTO " +
                              "	) " +
                              "	JOIN IVA I ON( " +
                              "		GI.ID_COMPANY= I.ID_COMPANY " +
                              "		AND GI.COD_IVA= I.COD_IVA " +
                              "	) " +
                              "	JOIN PROVEEDOR P ON( " +
                              "		G.ID_COMPANY= P.ID_COMPANY " +
                              "		AND G.COD_PROVEEDOR= P.COD_PROVEEDOR " +
                              "	) " +
                              "WHERE " +
                              "	G.ID_COMPANY = @ID_COMPANY " +
                              "	{FILTROS} " +
                              "GROUP BY " +
                              "	G.COD_GASTO, " +
                              " 	G.FACTURA_FECHA, " +
                              " 	G.FACTURA_NUM, " +
                              "	GC.COD_GASTO_CONCEPTO, " +
                              " 	GC.DESCRIPCION,  " +
                              " 	GC.CUENTA_CONTABLE, " +
                              "	I.POR_IVA, " +
                              "	I.CUENTA_CONTABLE_COMPRAS, " +
                              "	P.CUENTA_CONTABLE, " +
                              "	P.NOMBRE, " +
                              "	P.NIF, " +
                              "	P.DOMICILIO, " +
                              "	P.POBLACION, " +
                              "	P.PROVINCIA, " +
                              "	P.COD_POSTAL " +
                              "ORDER BY " +
                              "	G.FACTURA_FECHA ASC, " +
                              "	G.COD_GASTO ASC";
            strquery = strquery.Replace("{FILTROS}", CrearStringFiltrosGastos(ref parametros, Filtros));
                         
            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strquery, parametros);
            }
            catch (Exception)
            {
            }

            return dt;
        }

        /// <summary>
        /// Returns the supplier data of each filtered expense in expense-code order. There is no
        /// DISTINCT, so a supplier appears once per expense.
        /// </summary>
        public DataTable RecuperarDatosGastosProveedores(Dictionary<string, object> Filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strQuery = "SELECT " +
                              "	P.CUENTA_CONTABLE, " +
                              "	P.NOMBRE, " +
                              "	P.NIF, " +
                              "	P.DOMICILIO, " +
                              "	P.POBLACION, " +
                              "	P.PROVINCIA, " +
                              "	P.COD_POSTAL " +
                              "FROM " +
                              "	GASTO G " +
                              "	JOIN PROVEEDOR P ON( " +
                              "		G.ID_COMPANY = P.ID_COMPANY " +
                              "		AND G.COD_PROVEEDOR = P.COD_PROVEEDOR) " +
                              "WHERE " +
                              "	G.ID_COMPANY = @ID_COMPANY " +
                              "{FILTROS} " +
                              "ORDER BY " +
                              "	G.COD_GASTO ASC";

            strQuery = strQuery.Replace("{FILTROS}", CrearStringFiltrosGastos(ref parametros, Filtros));

            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strQuery, parametros);
            }
            catch (Exception)
            {
            }

            return dt;
        }

        /// <summary>
        /// Lists detail entries that lack a service-type account, split by detail type. Lines whose
        /// TIPO is not 'R' report their own COD_SERVICIO. 'R' lines are resolved through
        /// SERV_REITERACION to SERV_RUTA and report COD_SERV_RUTA in the same column. UNION ALL
        /// keeps rows from both halves, and the DISTINCT in the second half collapses several
        /// reiteration lines of one route that match in every selected column.
        /// </summary>
        public DataTable ObtenerFacturaDetalleSinTipoDeServicioOConTipoDeServicioSinCuentaContable(Dictionary<string, object> Filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strQuery = "SELECT * FROM (" +
                              "SELECT FC.COD_FACTURA, FC.COD_EMPRESA, FC.SERIE, FD.COD_SERVICIO, FD.TIPO, FD.DESCRIPCION AS SERVICIO_DESCRIPCION, ST.COD_SERVICIO_TIPO, ST.DESCRIPCION, ST.CUENTA_CONTABLE " +
                              "FROM FACTURA_CABECERA FC " +
                              "JOIN FACTURA_DETALLE FD ON(FC.ID_COMPANY = FD.ID_COMPANY AND FC.COD_FACTURA = FD.COD_FACTURA AND FC.COD_EMPRESA = FD.COD_EMPRESA AND FC.SERIE = FD.SERIE) " +
                              "LEFT JOIN SERVICIO_TIPO ST ON(FD.ID_COMPANY = ST.ID_COMPANY AND FD.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO) " +
                              "WHERE FC.ID_COMPANY = @ID_COMPANY " +
                              "AND(ST.CUENTA_CONTABLE IS NULL OR ST.CUENTA_CONTABLE = '') " +
                              "AND FD.TIPO <> 'R' " +
                              "{FILTROS} " +
                              "UNION ALL " +
                              "SELECT DISTINCT FC.COD_FACTURA, FC.COD_EMPRESA, FC.SERIE, SRU.COD_SERV_RUTA, FD.TIPO, FD.DESCRIPCION AS SERVICIO_DESCRIPCION, ST.COD_SERVICIO_TIPO, ST.DESCRIPCION, ST.CUENTA_CONTABLE " +
                              "FROM FACTURA_CABECERA FC " +
                              "JOIN FACTURA_DETALLE FD ON(FC.ID_COMPANY = FD.ID_COMPANY AND FC.COD_FACTURA = FD.COD_FACTURA AND FC.COD_EMPRESA = FD.COD_EMPRESA AND FC.SERIE = FD.SERIE) " +
                              "JOIN SERV_REITERACION SRE ON(FD.ID_COMPANY= SRE.ID_COMPANY AND FD.COD_SERVICIO= SRE.COD_SERV_REITERACION) " +
                              "JOIN SERV_RUTA SRU ON(SRE.ID_COMPANY= SRU.ID_COMPANY AND SRE.COD_SERV_RUTA= SRU.COD_SERV_RUTA) " +
                              "LEFT JOIN SERVICIO_TIPO ST ON(FD.ID_COMPANY = ST.ID_COMPANY AND FD.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO) " +
                              "WHERE FC.ID_COMPANY = @ID_COMPANY " +
                              "AND(ST.CUENTA_CONTABLE IS NULL OR ST.CUENTA_CONTABLE = '') " +
                              "AND FD.TIPO = 'R' " +
                              "{FILTROS} " +
                              ") AS QUERY ORDER BY COD_FACTURA ASC";
            // string.Replace substitutes every occurrence, so both halves of the UNION get the
            // same filter text. Because the builder runs once, they share one set of bound
            // parameters.
            strQuery = strQuery.Replace("{FILTROS}", CrearStringFiltrosFactura(ref parametros, Filtros));

            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strQuery, parametros);
            }
            catch (Exception)
            {
            }

            return dt;
        }

        /// <summary>
        /// Returns per-line totals with the service-type description and vehicle plate for the
        /// filtered invoices, ordered by description then vehicle, not by invoice. Both lookups are
        /// LEFT JOINs, so lines without a type or vehicle stay in with NULLs, which SQL Server
        /// sorts first in ascending order.
        /// </summary>
        public DataTable RecuperaDetalleFacturas(Dictionary<string, object> Filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strquery = "SELECT FD.COD_FACTURA, ST.DESCRIPCION AS TIPO_SERVICIO, FD.DESCRIPCION, FD.COD_VEHICULO, V.MATRICULA AS DESC_VEHICULO, FDT.TOTAL_IMPORTE, FDT.TOTAL_BASE, FDT.TOTAL_IVA, FDT.TOTAL, FD.SERIE, FD.COD_SERVICIO, FD.TIPO " +
                              "FROM FACTURA_CABECERA FC JOIN FACTURA_DETALLE FD ON (FC.ID_COMPANY=FD.ID_COMPANY AND FC.COD_FACTURA=FD.COD_FACTURA AND FC.COD_EMPRESA=FD.COD_EMPRESA AND FC.SERIE=FD.SERIE) " +
                              "JOIN FACTURA_DETALLE_TOTALES FDT ON (FD.ID_COMPANY=FDT.ID_COMPANY AND FD.COD_FACTURA=FDT.COD_FACTURA AND FD.COD_EMPRESA=FDT.COD_EMPRESA AND FD.SERIE=FDT.SERIE AND FD.COD_SERVICIO=FDT.COD_SERVICIO AND FD.TIPO=FDT.TIPO) " +
                              "LEFT JOIN SERVICIO_TIPO ST ON (FD.ID_COMPANY=ST.ID_COMPANY AND FD.COD_SERVICIO_TIPO=ST.COD_SERVICIO_TIPO) " +
                              "LEFT JOIN VEHICULO V ON (FD.ID_COMPANY=V.ID_COMPANY AND FD.COD_VEHICULO=V.COD_VEHICULO) " +
                              "WHERE FC.ID_COMPANY=@ID_COMPANY {FILTROS} " +
                              "ORDER BY ST.DESCRIPCION, FD.COD_VEHICULO ";
            strquery = strquery.Replace("{FILTROS}", CrearStringFiltrosFactura(ref parametros, Filtros));

            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strquery, parametros);
            }
            catch (Exception)
            {
            }

            return dt;
        }

        /// <summary>
        /// Returns one row per invoice and IVA code, limited to the active series.
        /// </summary>
        public DataTable RecuperarTotalesIVA(Dictionary<string, object> Filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The active series is bound before the builder runs and tested in the base WHERE.
            // Only that series' invoices are returned, even when the filters have no SERIE_FACT.
            parametros.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);

            string strquery = "SELECT FC.COD_FACTURA, FC.SERIE, FCTI.COD_IVA, FCTI.IMPORTE_BASE, FCTI.IMPORTE_IVA, I.POR_IVA, I.CUENTA_CONTABLE AS CUENTA_CONTABLE_IVA " +
                              "FROM FACTURA_CABECERA FC JOIN FACTURA_CABECERA_TOTALES_IVA FCTI ON (FC.ID_COMPANY=FCTI.ID_COMPANY AND FC.COD_FACTURA=FCTI.COD_FACTURA AND FC.COD_EMPRESA=FCTI.COD_EMPRESA AND FC.SERIE=FCTI.SERIE) " +
                              "JOIN IVA I ON (FCTI.ID_COMPANY=I.ID_COMPANY AND FCTI.COD_IVA=I.COD_IVA) " +
                              "WHERE FC.ID_COMPANY=@ID_COMPANY AND FC.SERIE=@SERIE_FACT {FILTROS} ";
            strquery = strquery.Replace("{FILTROS}", CrearStringFiltrosFactura(ref parametros, Filtros));

            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strquery, parametros);
            }
            catch (Exception)
            {
            }
            return dt;
        }

        #endregion

        #region Consultas Enlace Volcano

        /// <summary>
        /// This is the header query shared by both CSV writers. It returns one row per invoice of
        /// series 'A' with the client account, the client data stored on the invoice, the empresa's
        /// sales account and the total, ordered by date. The series literal is fixed in the SQL, so
        /// a SERIE_FACT filter naming another series yields no rows.
        /// </summary>
        public DataTable CsvVolcanoFacturaCabecera(Dictionary<string, object> Filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strquery = "SELECT FC.COD_FACTURA, E.COD_EMPRESA, E.CUENTA_CONTABLE_VENTAS, E.SERIE_GRUPO_ACTIVA, FC.FECHA " +
                                ",CLI.CUENTA_CONTABLE, CLI.COD_CLIENTE, FC.CLI_NIF, FC.CLI_NOMBRE" +
                                ",FC.CLI_DOMICILIO,FC.CLI_COD_POSTAL,FC.CLI_POBLACION,FC.CLI_PROVINCIA" +
                                ",FCT.TOTAL,FC.FECHA_VCTO " +
                                "FROM FACTURA_CABECERA FC " +
                                " JOIN FACTURA_CABECERA_TOTALES FCT ON (FC.ID_COMPANY=FCT.ID_COMPANY AND FC.COD_FACTURA=FCT.COD_FACTURA AND FC.COD_EMPRESA=FCT.COD_EMPRESA AND FC.SERIE=FCT.SERIE) " +
                                " JOIN CLIENTE CLI ON (FC.ID_COMPANY=CLI.ID_COMPANY AND FC.COD_CLIENTE=CLI.COD_CLIENTE) " +
                                " JOIN EMPRESA E ON (FC.ID_COMPANY=E.ID_COMPANY AND FC.COD_EMPRESA=E.COD_EMPRESA) " +
                                " WHERE FC.ID_COMPANY=@ID_COMPANY AND FC.SERIE='A' {FILTROS} " +
                                " ORDER BY FECHA ASC";
            strquery = strquery.Replace("{FILTROS}", CrearStringFiltrosFactura(ref parametros, Filtros));
           
            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strquery, parametros);
            }
            catch (Exception)
            {
            }
            return dt;
        }

        /// <summary>
        /// Returns IVA band rows for CrearCsvEnlaceVolcano. Unlike the header query, it has no
        /// fixed series test, and its rows are later matched to headers by COD_FACTURA alone.
        /// </summary>
        public DataTable CsvVolcanoFacturaCabeceraTotalesIva(Dictionary<string, object> Filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strquery = "SELECT FC.COD_FACTURA,I.CUENTA_CONTABLE,FCTI.IMPORTE_BASE,I.POR_IVA,FCTI.IMPORTE_IVA " +
                                "FROM FACTURA_CABECERA FC " +
                                " JOIN FACTURA_CABECERA_TOTALES_IVA FCTI ON (FC.ID_COMPANY=FCTI.ID_COMPANY AND FC.COD_FACTURA=FCTI.COD_FACTURA AND FC.COD_EMPRESA=FCTI.COD_EMPRESA AND FC.SERIE=FCTI.SERIE) " +
                                " JOIN IVA I ON (FCTI.ID_COMPANY=I.ID_COMPANY AND FCTI.COD_IVA=I.COD_IVA) " +
                                " WHERE FC.ID_COMPANY=@ID_COMPANY {FILTROS} ";
            strquery = strquery.Replace("{FILTROS}", CrearStringFiltrosFactura(ref parametros, Filtros));
            
            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strquery, parametros);
            }
            catch (Exception)
            {
            }

            return dt;
        }

        /// <summary>
        /// This is the line source for Tipo "EMPRESA". It gives one row per invoice that pairs the
        /// empresa's sales account with the invoice's TOTAL_IMPORTE.
        /// </summary>
        public DataTable CsvVolcanoLineaPorEmpresa(Dictionary<string, object> Filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strquery = "SELECT FC.COD_FACTURA,E.CUENTA_CONTABLE_VENTAS AS CUENTA_CONTABLE,FCT.TOTAL_IMPORTE " +
                                "FROM FACTURA_CABECERA FC " +
                                " JOIN FACTURA_CABECERA_TOTALES FCT ON (FC.ID_COMPANY=FCT.ID_COMPANY AND FC.COD_FACTURA=FCT.COD_FACTURA AND FC.COD_EMPRESA=FCT.COD_EMPRESA AND FC.SERIE=FCT.SERIE) " +
                                " JOIN EMPRESA E ON (FC.ID_COMPANY=E.ID_COMPANY AND FC.COD_EMPRESA=E.COD_EMPRESA) " +
                                " WHERE FC.ID_COMPANY=@ID_COMPANY {FILTROS} ";
            strquery = strquery.Replace("{FILTROS}", CrearStringFiltrosFactura(ref parametros, Filtros));
            
            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strquery, parametros);
            }
            catch (Exception)
            {
            }

            return dt;
        }

        /// <summary>
        /// This is the line source for Tipo "SERVICIO_TIPO". It sums FACTURA_DETALLE_CONCEPTO
        /// amounts per invoice and service-type account, so two lines of 100 and 50 on one account
        /// give a single row of 150. The inner join to SERVICIO_TIPO leaves out lines without a
        /// service type, so their amounts are not in any row.
        /// </summary>
        public DataTable CsvVolcanoLineaPorServicioTipo(Dictionary<string, object> Filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strquery = "SELECT FC.COD_FACTURA,ST.CUENTA_CONTABLE,SUM(FDC.IMPORTE) AS TOTAL_IMPORTE " +
                                "FROM FACTURA_CABECERA FC " +
                                " JOIN FACTURA_DETALLE FD ON (FC.ID_COMPANY=FD.ID_COMPANY AND FC.COD_FACTURA=FD.COD_FACTURA AND FC.COD_EMPRESA=FD.COD_EMPRESA AND FC.SERIE=FD.SERIE) " +
                                " JOIN FACTURA_DETALLE_CONCEPTO FDC ON (FD.ID_COMPANY=FDC.ID_COMPANY AND FD.COD_FACTURA=FDC.COD_FACTURA AND FD.COD_EMPRESA=FDC.COD_EMPRESA AND FD.SERIE=FDC.SERIE AND FD.COD_SERVICIO=FDC.COD_SERVICIO AND FD.TIPO=FDC.TIPO) " +
                                " JOIN SERVICIO_TIPO ST ON (FD.ID_COMPANY=ST.ID_COMPANY AND FD.COD_SERVICIO_TIPO=ST.COD_SERVICIO_TIPO) " +
                                " WHERE FC.ID_COMPANY=@ID_COMPANY {FILTROS} " +
                                " GROUP BY FC.COD_FACTURA, ST.CUENTA_CONTABLE ";
            strquery = strquery.Replace("{FILTROS}", CrearStringFiltrosFactura(ref parametros, Filtros));
            
            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strquery, parametros);
            }
            catch (Exception)
            {
            }

            return dt;
        }

        /// <summary>
        /// This is the line source for Tipo "VEHICULO", grouped per invoice and vehicle account.
        /// The inner join to VEHICULO leaves out lines with no matching vehicle.
        /// </summary>
        public DataTable CsvVolcanoLineaPorVehiculo(Dictionary<string, object> Filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strquery = "SELECT FC.COD_FACTURA,V.CUENTA_CONTABLE,SUM(FDC.IMPORTE) AS TOTAL_IMPORTE " +
                                "FROM FACTURA_CABECERA FC " +
                                " JOIN FACTURA_DETALLE FD ON (FC.ID_COMPANY=FD.ID_COMPANY AND FC.COD_FACTURA=FD.COD_FACTURA AND FC.COD_EMPRESA=FD.COD_EMPRESA AND FC.SERIE=FD.SERIE) " +
                                " JOIN FACTURA_DETALLE_CONCEPTO FDC ON (FD.ID_COMPANY=FDC.ID_COMPANY AND FD.COD_FACTURA=FDC.COD_FACTURA AND FD.COD_EMPRESA=FDC.COD_EMPRESA AND FD.SERIE=FDC.SERIE AND FD.COD_SERVICIO=FDC.COD_SERVICIO AND FD.TIPO=FDC.TIPO) " +
                                " JOIN VEHICULO V ON (FD.ID_COMPANY=V.ID_COMPANY AND FD.COD_VEHICULO=V.COD_VEHICULO) " +
                                " WHERE FC.ID_COMPANY=@ID_COMPANY {FILTROS} " +
                                " GROUP BY FC.COD_FACTURA, V.CUENTA_CONTABLE ";
            strquery = strquery.Replace("{FILTROS}", CrearStringFiltrosFactura(ref parametros, Filtros));

            
            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strquery, parametros);
            }
            catch (Exception)
            {
            }

            return dt;
        }

        /// <summary>
        /// Writes one semicolon-separated file. Each header row produces a CAB record, then the LIN
        /// records from the line source chosen by Tipo, then its IVA records. The headers drive the
        /// output, so line or IVA rows whose COD_FACTURA matches no header are never written. The
        /// StreamWriter creates the file at RutaArchivo or overwrites it.
        /// </summary>
        public void CrearCsvEnlaceVolcano(string RutaArchivo, string Tipo, Dictionary<string, object> Filtros)
        {
            DataTable dtCab = CsvVolcanoFacturaCabecera(Filtros);
            DataTable dtIva = CsvVolcanoFacturaCabeceraTotalesIva(Filtros);

            DataTable dtLin = new DataTable();
            // Tipo must match one of these three literals exactly. Otherwise dtLin stays an empty
            // table with no COD_FACTURA column for the per-invoice Select below to evaluate.
            if (Tipo == "EMPRESA") dtLin = CsvVolcanoLineaPorEmpresa(Filtros);
            if (Tipo == "SERVICIO_TIPO") dtLin = CsvVolcanoLineaPorServicioTipo(Filtros);
            if (Tipo == "VEHICULO") dtLin = CsvVolcanoLineaPorVehiculo(Filtros);

            StreamWriter txtCabecera = new StreamWriter(RutaArchivo);
            CsvWriter fWriterCab = new CsvWriter(txtCabecera);
            fWriterCab.Configuration.Delimiter = ";";

            foreach (DataRow drCab in dtCab.Rows)
            {
                // The code is kept untrimmed for the Select expressions below, while the CAB field
                // gets a trimmed copy.
                string codigo_factura = Convert.ToString(drCab["COD_FACTURA"]);

                #region Registro factura

                // The CAB record holds the tag, code, date, client account and client code, then
                // the invoice's client NIF, name and address parts, the total and the due date.
                // The order of the WriteField calls is the column order.
                fWriterCab.WriteField("CAB");
                fWriterCab.WriteField(Convert.ToString(drCab["COD_FACTURA"]).Trim());
                // Convert.ToDateTime throws on a DBNull date, while Convert.ToString turns a
                // DBNull text column into an empty string. Missing client data therefore gives
                // empty fields, but a missing date stops the export.
                fWriterCab.WriteField(Convert.ToDateTime(drCab["FECHA"]).ToString("yyyy-MM-dd").Trim());
                fWriterCab.WriteField(Convert.ToString(drCab["CUENTA_CONTABLE"]).Trim());
                fWriterCab.WriteField(Convert.ToString(drCab["COD_CLIENTE"]).Trim());
                fWriterCab.WriteField(Convert.ToString(drCab["CLI_NIF"]).Trim());
                fWriterCab.WriteField(Convert.ToString(drCab["CLI_NOMBRE"]).Trim());
                fWriterCab.WriteField(Convert.ToString(drCab["CLI_DOMICILIO"]).Trim());
                fWriterCab.WriteField(Convert.ToString(drCab["CLI_COD_POSTAL"]).Trim());
                fWriterCab.WriteField(Convert.ToString(drCab["CLI_POBLACION"]).Trim());
                fWriterCab.WriteField(Convert.ToString(drCab["CLI_PROVINCIA"]).Trim());
                // The '0.00' format always prints two decimals with the current culture's
                // separator. For example, 1234.5 becomes "1234.50", or "1234,50" where that
                // culture uses a comma. Convert.ToDecimal throws on a DBNull total.
                fWriterCab.WriteField((string.Format("{0:0.00}", Convert.ToDecimal(drCab["TOTAL"]))).Trim());
                fWriterCab.WriteField(Convert.ToDateTime(drCab["FECHA_VCTO"]).ToString("yyy-MM-dd").Trim());

                fWriterCab.NextRecord();

                #endregion

                #region Registro lineas

                // DataTable.Select, with the code in quotes, picks this invoice's rows from the
                // line table. Matching is on COD_FACTURA only, with no empresa or series in the
                // expression.
                DataRow[] drLineas = dtLin.Select("COD_FACTURA='" + codigo_factura + "'");
                foreach (DataRow drLinea in drLineas)
                {
                    fWriterCab.WriteField("LIN");
                    fWriterCab.WriteField(Convert.ToString(drLinea["CUENTA_CONTABLE"]).Trim());
                    fWriterCab.WriteField((string.Format("{0:0.00}", Convert.ToDecimal(drLinea["TOTAL_IMPORTE"]))).Trim());

                    fWriterCab.NextRecord();
                }

                #endregion

                #region Registro Iva

                // IVA records carry the account, base, rate and quota. The rate goes through
                // Convert.ToString, so it keeps whatever decimals the column value has, while base
                // and quota get two decimals.
                DataRow[] drLineasIvas = dtIva.Select("COD_FACTURA='" + codigo_factura + "'");
                foreach (DataRow drLineaIva in drLineasIvas)
                {
                    fWriterCab.WriteField("IVA");
                    fWriterCab.WriteField(Convert.ToString(drLineaIva["CUENTA_CONTABLE"]).Trim());
                    fWriterCab.WriteField((string.Format("{0:0.00}", Convert.ToDecimal(drLineaIva["IMPORTE_BASE"]))).Trim());
                    fWriterCab.WriteField(Convert.ToString(drLineaIva["POR_IVA"]).Trim());
                    fWriterCab.WriteField((string.Format("{0:0.00}", Convert.ToDecimal(drLineaIva["IMPORTE_IVA"]))).Trim());

                    fWriterCab.NextRecord();
                }
                #endregion
            }

            // Closing the StreamWriter flushes the written text and releases the file. Nothing is
            // written after this point.
            txtCabecera.Close();

            txtCabecera = null;


        }

        #endregion

        #region Consultas Enlace Sage - Murano

        /// <summary>
        /// This is the IVA source for CrearCsvEnlaceSageMurano. It returns one row per series 'A'
        /// invoice and IVA band, with the IVA account as CC_IVA. The GROUP BY lists every selected
        /// column and has no aggregates, so it only merges rows that are identical in all of them.
        /// </summary>
        public DataTable CsvSageFacturaCabeceraTotalesIva(Dictionary<string, object> Filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            
            string strquery = "SELECT FC.COD_FACTURA, FC.FECHA, I.CUENTA_CONTABLE CC_IVA,FCTI.COD_IVA, FCTI.IMPORTE_BASE, I.POR_IVA, FCTI.IMPORTE_IVA, FCT.TOTAL_IMPORTE, " +
                              "FCT.TOTAL, CLI.NOMBRE AS NOMBRE_CLIENTE, CLI.CUENTA_CONTABLE CC_CLIENTE, I.NOMBRE AS NOMBRE_IVA " +
                              "FROM FACTURA_CABECERA FC " +
                              "JOIN FACTURA_CABECERA_TOTALES FCT ON(FC.ID_COMPANY = FCT.ID_COMPANY AND FC.COD_FACTURA = FCT.COD_FACTURA " +
                              "   AND FC.COD_EMPRESA = FCT.COD_EMPRESA AND FC.SERIE = FCT.SERIE) " +
                              "JOIN FACTURA_CABECERA_TOTALES_IVA FCTI ON(FCT.ID_COMPANY= FCTI.ID_COMPANY AND FCT.COD_FACTURA = FCTI.COD_FACTURA " +
                              "   AND FCT.COD_EMPRESA = FCTI.COD_EMPRESA AND FCT.SERIE = FCTI.SERIE) " +
                              "JOIN IVA I ON(FCTI.ID_COMPANY = I.ID_COMPANY AND FCTI.COD_IVA = I.COD_IVA) " +
                              "JOIN CLIENTE CLI ON(CLI.ID_COMPANY= FC.ID_COMPANY AND CLI.COD_CLIENTE= FC.COD_CLIENTE) " +
                              "WHERE FC.ID_COMPANY = @ID_COMPANY " +
                              " AND FC.SERIE = 'A' " +
                              "   {FILTROS} " +
                              "GROUP BY FC.COD_FACTURA, FC.FECHA, I.CUENTA_CONTABLE ,FCTI.COD_IVA, I.POR_IVA, FCTI.IMPORTE_IVA, FCT.TOTAL_IMPORTE, FCTI.IMPORTE_BASE, FCT.TOTAL, CLI.NOMBRE, CLI.CUENTA_CONTABLE, I.NOMBRE";

            strquery = strquery.Replace("{FILTROS}", CrearStringFiltrosFactura(ref parametros, Filtros));


            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strquery, parametros);
            }
            catch (Exception)
            {
            }
            return dt;
        }

        /// <summary>
        /// Writes a CSV journal in which every invoice becomes one numbered entry. A 'D' line to
        /// the client account carries the invoice total. One 'H' line per IVA band goes to the IVA
        /// account, and a final 'H' line to the empresa's sales account carries the sum of the
        /// bases. A row of twenty column names comes first, and every later line has the same
        /// twenty fields.
        /// </summary>
        public void CrearCsvEnlaceSageMurano(string RutaArchivo, string Tipo, Dictionary<string, object> Filtros)
        {
            DataTable dtCab = CsvVolcanoFacturaCabecera(Filtros);
            DataTable dtIva = CsvSageFacturaCabeceraTotalesIva(Filtros);

            // No delimiter is set, so CsvHelper's default is used, unlike the semicolons
            // configured in CrearCsvEnlaceVolcano.
            StreamWriter txtCabecera = new StreamWriter(RutaArchivo);
            CsvWriter fWriterCab = new CsvWriter(txtCabecera);

            decimal importe;
            importe = 0;

            // Entry numbers start at 10000 on each call and rise by one per invoice. All lines of
            // one invoice share a number.
            int asiento = 10000;

            #region Cabecera 

            // These names follow the same order as the twenty fields of each data line, which the
            // numbered Campo comments below track.
            fWriterCab.WriteField("CodEmpresa");
            fWriterCab.WriteField("CargoAbono");
            fWriterCab.WriteField("CodigoCuenta");
            fWriterCab.WriteField("Contrapartida");
            fWriterCab.WriteField("Periodo");
            fWriterCab.WriteField("Asiento");
            fWriterCab.WriteField("Comentario");
            fWriterCab.WriteField("Fecha");
            fWriterCab.WriteField("Importe");
            fWriterCab.WriteField("Serie");
            fWriterCab.WriteField("Factura");
            fWriterCab.WriteField("Cod_Iva1");
            fWriterCab.WriteField("Cod_Iva2");
            fWriterCab.WriteField("%Iva1");
            fWriterCab.WriteField("%Iva2");
            fWriterCab.WriteField("%Recargo1");
            fWriterCab.WriteField("BaseIva1");
            fWriterCab.WriteField("BaseIva2");
            fWriterCab.WriteField("CuotaIva1");
            fWriterCab.WriteField("CuotaIva2");
            
            fWriterCab.NextRecord();

            #endregion

            foreach (DataRow drCab in dtCab.Rows)
            {
                #region Registro factura
                
                string codigo_factura = Convert.ToString(drCab["COD_FACTURA"]);
                // Convert.ToInt32 throws on a DBNull empresa code. The code opens every line of
                // the entry.
                int codigo_empresa = Convert.ToInt32(drCab["COD_EMPRESA"]);
                string cliente_nombre = Convert.ToString(drCab["CLI_NOMBRE"]);




                // Campo 1 - CODEMPRESA
                fWriterCab.WriteField(codigo_empresa);

                // Campo 2 - CARGOABONO
                fWriterCab.WriteField("D");

                // Campo 3 - CODIGOCUENTA
                fWriterCab.WriteField(Convert.ToString(drCab["CUENTA_CONTABLE"]).Trim());

                // Campo 4 - CONTRAPARTIDA
                fWriterCab.WriteField(string.Empty);

                // Campo 5 - PERIODOS
                int periodo = Convert.ToDateTime(drCab["FECHA"]).Month;
                // The period is the invoice's month, 1 to 12, and is repeated on every line of the
                // entry.
                fWriterCab.WriteField(periodo);

                // Campo 6 - ASIENTO
                fWriterCab.WriteField(asiento);

                // Campo 7 - COMENTARIO (VH)
                string comentario = "N/F " + codigo_factura + " " + cliente_nombre;

                // The comment is "N/F ", then the untrimmed invoice code, a space and the
                // invoice's client name, and it is repeated on the 'H' lines.
                fWriterCab.WriteField(comentario);

                // Campo 8 - FECHA  (2)
                DateTime fecha = Convert.ToDateTime(drCab["FECHA"]);

                // In a custom format, '/' stands for the current culture's date separator, so the
                // output has slashes only where that culture uses them.
                fWriterCab.WriteField(fecha.ToString("dd/MM/yyyy"));

                // Campo 9 - IMPORTE
                importe = Convert.ToDecimal(drCab["TOTAL"]);
                // F2 formats with the current culture, then every '.' is swapped for ','. So 121.5
                // becomes "121.50" and then "121,50", and a culture that already uses a comma is
                // left unchanged.
                fWriterCab.WriteField(string.Format("{0:F2}", importe).Replace(".", ","));

                // Campo 10 - SERIE
                string[] partes = codigo_factura.Split('-');
                // The invoice code must contain '-'. The text before the first hyphen becomes the
                // series and the text after it the number, so "A-123" gives "A" and "123". A code
                // without a hyphen makes partes[1] throw IndexOutOfRangeException, and any further
                // parts are ignored.
                string serie = partes[0];
                fWriterCab.WriteField(serie);

                // Campo 11 - FACTURA
                string factura = partes[1];
                fWriterCab.WriteField(factura);

                // Campo 12 - COD_IVA1 --> 21/05/2024
                DataRow[] drLineasIvas = dtIva.Select("COD_FACTURA='" + codigo_factura + "'");

                // Each invoice needs at least one IVA row in dtIva, because index 0 is read
                // without a length check and an invoice with none throws. A zero code is written
                // as the text "0".
                if (Convert.ToInt32(drLineasIvas[0]["COD_IVA"]) == 0)
                {
                    fWriterCab.WriteField("0");
                }
                else
                {
                    fWriterCab.WriteField(Convert.ToInt32(drLineasIvas[0]["COD_IVA"]));
                }
                

                // Campo 13 - COD_IVA2 --> 21/05/2024
                if (drLineasIvas.Length > 1)
                {
                    // Only the first two IVA rows fill the paired code, rate, base and quota
                    // fields. With a single row, the second field of each pair is empty, and rows
                    // beyond the second appear only as 'H' lines below.
                    if (Convert.ToInt32(drLineasIvas[1]["COD_IVA"]) == 0)
                    {
                        fWriterCab.WriteField("0");
                    }
                    else
                    {
                        fWriterCab.WriteField(Convert.ToInt32(drLineasIvas[1]["COD_IVA"]));
                    }
                }
                else
                {
                    fWriterCab.WriteField(string.Empty);
                }

                // Campo 14 - %IVA1 --> 21/05/2024
                if (Convert.ToInt32(drLineasIvas[0]["POR_IVA"]) == 0)
                {
                    fWriterCab.WriteField("0");
                }
                else
                {
                    // The rate is converted to an integer, which rounds halves to even. So 10.5 is
                    // written as 10 and 21 stays 21.
                    fWriterCab.WriteField(Convert.ToInt32(drLineasIvas[0]["POR_IVA"]));
                }

                // Campo 15 - %IVA2 --> 21/05/2024
                if (drLineasIvas.Length > 1)
                {
                    if (Convert.ToInt32(drLineasIvas[1]["POR_IVA"]) == 0)
                    {
                        fWriterCab.WriteField("0");
                    }
                    else
                    {
                        fWriterCab.WriteField(Convert.ToInt32(drLineasIvas[1]["POR_IVA"]));
                    }
                }
                else
                {
                    fWriterCab.WriteField(string.Empty);
                }

                // Campo 16 - %RECARGO1  --> dejar vacío
                fWriterCab.WriteField(string.Empty);

                // Campo 17 - BASEIVA1
                importe = Convert.ToDecimal(drLineasIvas[0]["IMPORTE_BASE"]);
                // Zero is written literally as "0,00", which is the same text the formatting
                // branch gives for zero.
                if (importe == 0)
                    fWriterCab.WriteField("0,00");
                else
                    fWriterCab.WriteField(string.Format("{0:F2}", importe).Replace(".", ","));

                // Campo 18 - BASEIVA2
                if (drLineasIvas.Length > 1)
                {
                    importe = Convert.ToDecimal(drLineasIvas[1]["IMPORTE_BASE"]);
                    if (importe == 0)
                        fWriterCab.WriteField("0,00");
                    else
                        fWriterCab.WriteField(string.Format("{0:F2}", importe).Replace(".", ","));
                }
                else
                {
                    fWriterCab.WriteField(string.Empty);
                }

                // Campo 19 - CUOTASIVA1
                importe = Convert.ToDecimal(drLineasIvas[0]["IMPORTE_IVA"]);
                if (importe == 0)
                    fWriterCab.WriteField("0,00");
                else
                    fWriterCab.WriteField(string.Format("{0:F2}", importe).Replace(".", ","));

                // Campo 20 - CUOTAIVA2
                if (drLineasIvas.Length > 1)
                {
                    importe = Convert.ToDecimal(drLineasIvas[1]["IMPORTE_IVA"]);
                    if (importe == 0)
                        fWriterCab.WriteField("0,00");
                    else
                        fWriterCab.WriteField(string.Format("{0:F2}", importe).Replace(".", ","));
                }
                else
                {
                    fWriterCab.WriteField(string.Empty);
                }

                // This ends the 'D' line of the entry; the band lines and the sales line follow
                // it.
                fWriterCab.NextRecord();

                #endregion

                #region Registro Iva

                // Writes one 'H' line per IVA band, with CC_IVA as the account and the client
                // account as the counterpart. Period, entry number, comment and date are the same
                // as on the 'D' line, the amount is IMPORTE_IVA, and fields 10 to 20 are left
                // empty. Unlike the 'D' line, both accounts are written untrimmed, straight from
                // the rows.
                foreach (DataRow drLineaIva in drLineasIvas)
                {
                    int orden = 0;

                    fWriterCab.WriteField(codigo_empresa);
                    fWriterCab.WriteField("H");
                    fWriterCab.WriteField(drLineaIva["CC_IVA"]);
                    fWriterCab.WriteField(drCab["CUENTA_CONTABLE"]);
                    fWriterCab.WriteField(periodo);
                    fWriterCab.WriteField(asiento);                                      // Campo 6 - ASIENTO
                    fWriterCab.WriteField(comentario);                                   // Campo 7 - COMENTARIO (VH)
                    fWriterCab.WriteField(fecha.ToString("dd/MM/yyyy"));                 // Campo 8 - FECHA
                    importe = Convert.ToDecimal(drLineaIva["IMPORTE_IVA"]);
                    if (importe == 0)
                        fWriterCab.WriteField("0,00");
                    else
                        fWriterCab.WriteField(string.Format("{0:F2}", importe).Replace(".", ","));     // Campo 9 - IMPORTE
                    fWriterCab.WriteField(string.Empty);                                                // Campo 10 - SERIE
                    fWriterCab.WriteField(string.Empty);                                                // Campo 11 - FACTURA
                    fWriterCab.WriteField(string.Empty);                                                // Campo 12 - COD_IVA1
                    fWriterCab.WriteField(string.Empty);                                                // Campo 13 - COD_IVA2
                    fWriterCab.WriteField(string.Empty);                                                // Campo 14 - %IVA1
                    fWriterCab.WriteField(string.Empty);                                                // Campo 15 - %IVA2
                    fWriterCab.WriteField(string.Empty);                                                // Campo 16 - %RECARGO1  --> dejar vacío
                    fWriterCab.WriteField(string.Empty);                                                // Campo 17 - BASEIVA1
                    fWriterCab.WriteField(string.Empty);                                                // Campo 18 - BASEIVA2
                    fWriterCab.WriteField(string.Empty);                                                // Campo 19 - CUOTASIVA1
                    fWriterCab.WriteField(string.Empty);                                                // Campo 20 - CUOTA2 --> dejar vacío

                    fWriterCab.NextRecord();
                    orden++;
                }
                #endregion

                #region Registro factura
                

                // This closing 'H' line goes to CUENTA_CONTABLE_VENTAS from the header row, so the
                // header query's empresa join supplies it.
                fWriterCab.WriteField(codigo_empresa);                                  // Campo 1 - CODEMPRESA
                fWriterCab.WriteField("H");                                             // Campo 2 - CARGOABONO
                fWriterCab.WriteField(drCab["CUENTA_CONTABLE_VENTAS"]);                 // Campo 3 - CODIGOCUENTA
                fWriterCab.WriteField(string.Empty);                                    // Campo 4 - CONTRAPARTIDA
                fWriterCab.WriteField(periodo);                                         // Campo 5 - PERIODOS
                fWriterCab.WriteField(asiento);                                         // Campo 6 - ASIENTO
                fWriterCab.WriteField(comentario);                                      // Campo 7 - COMENTARIO (VH)
                fWriterCab.WriteField(fecha.ToString("dd/MM/yyyy"));                                 // Campo 8 - FECHA  (2)
                importe = 0;
                // The sales credit uses the base of every band, so the entry balances.
                foreach (DataRow drBase in drLineasIvas)
                    importe += Convert.ToDecimal(drBase["IMPORTE_BASE"]);
                fWriterCab.WriteField(string.Format("{0:F2}", importe).Replace(".", ","));                   // Campo 9 - IMPORTE
                fWriterCab.WriteField(string.Empty);                                   // Campo 10 - SERIE
                fWriterCab.WriteField(string.Empty);                                   // Campo 11 - FACTURA
                fWriterCab.WriteField(string.Empty);                                    // Campo 12 - COD_IVA1
                fWriterCab.WriteField(string.Empty);                                    // Campo 13 - COD_IVA2
                fWriterCab.WriteField(string.Empty);                                   // Campo 14 - %IVA1
                fWriterCab.WriteField(string.Empty);                                   // Campo 15 - %IVA2
                fWriterCab.WriteField(string.Empty);                                    // Campo 16 - %RECARGO1  --> dejar vacío
                fWriterCab.WriteField(string.Empty);                                    // Campo 17 - BASEIVA1
                fWriterCab.WriteField(string.Empty);                                    // Campo 18 - BASEIVA2
                fWriterCab.WriteField(string.Empty);                                    // Campo 19 - CUOTASIVA1
                fWriterCab.WriteField(string.Empty);                                    // Campo 20 - CUOTA2 --> dejar vacío

                fWriterCab.NextRecord();

                #endregion

                // The entry number advances only after all lines of this invoice are written, so
                // the invoice's lines keep one number.
                asiento++;

                
            }



            // Closing flushes the written text and releases the file.
            txtCabecera.Close();

            txtCabecera = null;

        }

        #endregion

        #region Consulta Enlace Contable A3

        /// <summary>
        /// Returns invoice headers of the active series with the chosen postal code, the
        /// credit-note flag and the related invoice's date. The LEFT JOINs keep invoices with no
        /// client row or no FACTURA_CABECERA_CAMPOS_FACTURAE row, leaving their columns NULL.
        /// </summary>
        public DataTable A3ConsultaFacturas(Dictionary<string, object> Filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);

            // CLI_COD_POSTAL uses the fiscal postal code when it has non-blank content.
            // LEN(TRIM(NULL)) is NULL, and NULL > 0 is not true, so a NULL fiscal code falls back
            // to CLI_COD_POSTAL. ES_FACTURA_ABONO is 1 when COD_FACTURA_RELACIONADA has content,
            // and FECHA_FACTURA_ABONADA then fetches that invoice's date by company and code only.
            // The scalar subquery must find at most one row, or SQL Server raises an error.
            string strQuery = "SELECT " +
                              "	FC.FECHA,  " +
                              "  FCCF.FECHA_OPERACION_EMISOR AS FECHA_OPERACION," +
                              "	FC.COD_FACTURA, " +
                              "	CLI.CUENTA_CONTABLE, " +
                              "	FC.CLI_NIF, " +
                              "	FC.CLI_NOMBRE, " +
                              "	CASE " +
                              "		WHEN LEN(TRIM(FC.CLI_COD_POSTAL_FISCAL)) > 0  " +
                              "		THEN FC.CLI_COD_POSTAL_FISCAL " +
                              "		ELSE FC.CLI_COD_POSTAL " +
                              "	END AS CLI_COD_POSTAL, " +
                              "	FCT.TOTAL, " +
                              "	CASE  " +
                              "		WHEN LEN(TRIM(FC.COD_FACTURA_RELACIONADA)) > 0 " +
                              "		THEN 1 " +
                              "		ELSE 0 " +
                              "	END AS ES_FACTURA_ABONO, " +
                              "	CASE " +
                              "		WHEN LEN(TRIM(FC.COD_FACTURA_RELACIONADA)) > 0 " +
                              "		THEN ( " +
                              "			SELECT SFC.FECHA " +
                              "			FROM FACTURA_CABECERA SFC " +
                              "			WHERE SFC.ID_COMPANY=FC.ID_COMPANY " +
                              "			AND SFC.COD_FACTURA=FC.COD_FACTURA_RELACIONADA " +
                              "		) " +
                              "		ELSE NULL " +
                              "	END AS FECHA_FACTURA_ABONADA " +
                              "FROM " +
                              "	FACTURA_CABECERA FC " +
                              "	JOIN FACTURA_CABECERA_TOTALES FCT ON ( " +
                              "		FC.ID_COMPANY = FCT.ID_COMPANY " +
                              "		AND FC.COD_FACTURA = FCT.COD_FACTURA " +
                              "		AND FC.COD_EMPRESA = FCT.COD_EMPRESA " +
                              "		AND FC.SERIE = FCT.SERIE " +
                              "	) " +
                              "	LEFT JOIN CLIENTE CLI ON ( " +
                              "		FC.ID_COMPANY = CLI.ID_COMPANY " +
                              "		AND FC.COD_CLIENTE = CLI.COD_CLIENTE " +
                              "	)  " +
                              "  LEFT JOIN FACTURA_CABECERA_CAMPOS_FACTURAE FCCF ON (" +
                              "       FC.ID_COMPANY = FCCF.ID_COMPANY " +
                              "		AND FC.COD_FACTURA = FCCF.COD_FACTURA " +
                              "		AND FC.COD_EMPRESA = FCCF.COD_EMPRESA " +
                              "		AND FC.SERIE = FCCF.SERIE " +
                              "   ) " +
                              "WHERE " +
                              "	FC.ID_COMPANY = @ID_COMPANY " +
                              "	AND FC.SERIE = @SERIE_FACT " +
                              "  {FILTROS} " +
                              "";
            strQuery = strQuery.Replace("{FILTROS}", CrearStringFiltrosFactura(ref parametros, Filtros));

            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strQuery, parametros);
            }
            catch (Exception)
            {
            }

            return dt;
        }

        /// <summary>
        /// Returns client master data per filtered invoice, in invoice-code order. Each of the four
        /// ENVIO_ address fields replaces its main counterpart on its own when it is non-NULL and
        /// non-blank, so one row can mix shipping and main values.
        /// </summary>
        public DataTable A3ConsultaClientesDeLasFacturas(Dictionary<string, object> filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);

            string strQuery = "SELECT " +
                              "	FC.COD_FACTURA, " +
                              "	C.FECHA_ALTA, " +
                              "	C.CUENTA_CONTABLE, " +
                              "	C.NOMBRE, " +
                              "	C.COD_PAIS, " +
                              "	C.NIF, " +
                              "	CASE " +
                              "		WHEN C.ENVIO_DOMICILIO IS NOT NULL " +
                              "		AND LEN(TRIM(C.ENVIO_DOMICILIO)) > 0 THEN C.ENVIO_DOMICILIO " +
                              "		ELSE C.DOMICILIO " +
                              "	END AS DIRECCION, " +
                              "	CASE " +
                              "		WHEN C.ENVIO_POBLACION IS NOT NULL " +
                              "		AND LEN(TRIM(C.ENVIO_POBLACION)) > 0 THEN C.ENVIO_POBLACION " +
                              "		ELSE C.POBLACION " +
                              "	END AS POBLACION, " +
                              "	CASE " +
                              "		WHEN C.ENVIO_COD_POSTAL IS NOT NULL " +
                              "		AND LEN(TRIM(C.ENVIO_COD_POSTAL)) > 0 THEN C.ENVIO_COD_POSTAL " +
                              "		ELSE C.COD_POSTAL " +
                              "	END AS COD_POSTAL, " +
                              "	CASE " +
                              "		WHEN C.ENVIO_PROVINCIA IS NOT NULL " +
                              "		AND LEN(TRIM(C.ENVIO_PROVINCIA)) > 0 THEN C.ENVIO_PROVINCIA " +
                              "		ELSE C.PROVINCIA " +
                              "	END AS PROVINCIA, " +
                              "	C.TELEFONO_1, " +
                              "	C.E_MAIL " +
                              "FROM " +
                              "	FACTURA_CABECERA FC " +
                              "	JOIN CLIENTE C ON ( " +
                              "		FC.ID_COMPANY = C.ID_COMPANY " +
                              "		AND FC.COD_CLIENTE = C.COD_CLIENTE " +
                              "	) " +
                              "WHERE " +
                              "	FC.ID_COMPANY = @ID_COMPANY " +
                              "{FILTROS} " +
                              "ORDER BY " +
                              "	FC.COD_FACTURA ASC ";
            strQuery = strQuery.Replace("{FILTROS}", CrearStringFiltrosFactura(ref parametros, filtros));

            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strQuery, parametros);
            }
            catch (Exception)
            {
            }

            return dt;
        }

        /// <summary>
        /// Returns one row per detail line and IVA code, with the service type and its account, the
        /// IVA rate and account, and the line's base and quota. The inner joins drop lines without
        /// a service type or without detail IVA totals. Ordering by service type first groups the
        /// rows by service type rather than by invoice.
        /// </summary>
        public DataTable A3ConsultaTotalesIvaDeLasFacturas(Dictionary<string, object> Filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);

            string strQuery = "SELECT " +
                              "    FC.COD_FACTURA, " +
                              "	ST.COD_SERVICIO_TIPO, " +
                              "	ST.DESCRIPCION AS DESCRIPCION_SERVICIO_TIPO, " +
                              "	ST.CUENTA_CONTABLE AS CUENTA_CONTABLE_SERVICIO_TIPO, " +
                              "	I.COD_IVA, " +
                              "	I.POR_IVA, " +
                              "	I.CUENTA_CONTABLE AS CUENTA_CONTABLE_IVA, " +
                              "	FDTI.IMPORTE_BASE, " +
                              "	FDTI.IMPORTE_IVA " +
                              "FROM " +
                              "	FACTURA_CABECERA FC " +
                              "	JOIN FACTURA_DETALLE FD ON ( " +
                              "		FC.ID_COMPANY = FD.ID_COMPANY " +
                              "		AND FC.COD_FACTURA = FD.COD_FACTURA " +
                              "		AND FC.COD_EMPRESA = FD.COD_EMPRESA " +
                              "		AND FC.SERIE = FD.SERIE " +
                              "	) " +
                              "	JOIN SERVICIO_TIPO ST ON ( " +
                              "		FD.ID_COMPANY = ST.ID_COMPANY " +
                              "		AND FD.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO " +
                              "	) " +
                              "	JOIN FACTURA_DETALLE_TOTALES_IVA FDTI ON ( " +
                              "		FD.ID_COMPANY = FDTI.ID_COMPANY " +
                              "		AND FD.COD_FACTURA = FDTI.COD_FACTURA " +
                              "		AND FD.COD_EMPRESA = FDTI.COD_EMPRESA " +
                              "		AND FD.SERIE = FDTI.SERIE " +
                              "		AND FD.COD_SERVICIO = FDTI.COD_SERVICIO " +
                              "		AND FD.TIPO = FDTI.TIPO " +
                              "	) " +
                              "	JOIN IVA I ON ( " +
                              "		FDTI.ID_COMPANY = I.ID_COMPANY " +
                              "		AND FDTI.COD_IVA = I.COD_IVA " +
                              "	) " +
                              "WHERE " +
                              "	FC.ID_COMPANY = @ID_COMPANY   " +
                              "   {FILTROS} " +
                              "ORDER BY " +
                              "    FD.COD_SERVICIO_TIPO ASC, " +
                              "	FC.COD_FACTURA ASC, " +
                              "	FD.COD_SERVICIO ASC, " +
                              "	FD.TIPO ASC, " +
                              "	FDTI.COD_IVA ASC ";
            strQuery = strQuery.Replace("{FILTROS}", CrearStringFiltrosFactura(ref parametros, Filtros));

            // There is no try block, so a query error reaches the caller as an exception instead
            // of an empty table.
            return InterfaceSQL.EjecutarConsultaSQL(strQuery, parametros);
        }

        /// <summary>
        /// Returns the collections of the filtered invoices in the active series, each with the
        /// payment method's account and description, the client's account, and the same
        /// ES_FACTURA_ABONO flag as A3ConsultaFacturas. The inner joins leave out collections whose
        /// payment method or client row is missing.
        /// </summary>
        public DataTable A3ConsultaCobrosDeLasFacturas(Dictionary<string, object> filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);

            string strQuery = "SELECT " +
                              "	FC.COD_FACTURA, " +
                              "	CASE  " +
                              "		WHEN LEN(TRIM(FC.COD_FACTURA_RELACIONADA)) > 0 " +
                              "		THEN 1 " +
                              "		ELSE 0 " +
                              "	END AS ES_FACTURA_ABONO, " +
                              "	FC.CLI_NOMBRE AS NOMBRE_CLIENTE, " +
                              "	C.CUENTA_CONTABLE AS CUENTA_CONTABLE_CLIENTE, " +
                              "	FCC.FECHA AS FECHA_COBRO, " +
                              "	FOCO.CUENTA_CONTABLE AS CUENTA_CONTABLE_FORMA_COBRO, " +
                              "	FOCO.DESCRIPCION AS DESCRIPCION_FORMA_COBRO, " +
                              "	FCC.IMPORTE " +
                              "FROM " +
                              "	FACTURA_CABECERA FC " +
                              "	JOIN FACTURA_CABECERA_COBRO FCC ON ( " +
                              "		FC.ID_COMPANY = FCC.ID_COMPANY " +
                              "		AND FC.COD_FACTURA = FCC.COD_FACTURA " +
                              "		AND FC.COD_EMPRESA = FCC.COD_EMPRESA " +
                              "		AND FC.SERIE = FCC.SERIE " +
                              "	) " +
                              "	JOIN FORMA_COBRO FOCO ON ( " +
                              "		FCC.ID_COMPANY = FOCO.ID_COMPANY " +
                              "		AND FCC.COD_FORMA_COBRO = FOCO.COD_FORMA_COBRO " +
                              "	) " +
                              "	JOIN CLIENTE C ON ( " +
                              "		FC.ID_COMPANY = C.ID_COMPANY " +
                              "		AND FC.COD_CLIENTE = C.COD_CLIENTE " +
                              "	) " +
                              "WHERE " +
                              "	FC.ID_COMPANY = @ID_COMPANY " +
                              "	AND FC.SERIE = @SERIE_FACT " +
                              "    {FILTROS} ";
            // This uses the collections builder, so the date range and the pending test refer to
            // the collection row FCC, not to the invoice.
            strQuery = strQuery.Replace("{FILTROS}", CrearStringFiltrosCobros(ref parametros, filtros));

            return InterfaceSQL.EjecutarConsultaSQL(strQuery, parametros);
        }

        /// <summary>
        /// Returns one row per expense line (GASTO_IMPORTE) with the concept account, IVA data and
        /// supplier data. GASTO_TOTALES_IVA is joined on the line's IVA code, so TOTAL_BASE_IVA and
        /// TOTAL_IVA are the expense-wide totals of that band and repeat on each line with that
        /// code. GT.TOTAL likewise repeats on every line of the expense.
        /// </summary>
        public DataTable A3ConsultaGastos(Dictionary<string, object> filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strQuery = "SELECT " +
                              "	G.COD_GASTO, " +
                              "	G.COD_EMPRESA, " +
                              "	G.COD_PROVEEDOR, " +
                              "	G.FACTURA_FECHA, " +
                              "	G.DESCRIPCION AS DESCRIPCION_GASTO, " +
                              "	GC.CUENTA_CONTABLE AS CUENTA_CONTABLE_GASTO_CONCEPTO, " +
                              "	GC.DESCRIPCION AS DESCRIPCION_GASTO_CONCEPTO, " +
                              "	G.FACTURA_NUM, " +
                              "	GI.IMPORTE, " +
                              "    I.COD_IVA, " +
                              "    I.POR_IVA, " +
                              "    GTI.IMPORTE_BASE AS TOTAL_BASE_IVA, " +
                              "    GTI.IMPORTE_IVA AS TOTAL_IVA, " +
                              "    I.CUENTA_CONTABLE AS CUENTA_CONTABLE_IVA, " +
                              "    GT.TOTAL, " +
                              "	P.NIF, " +
                              "	P.NOMBRE, " +
                              "	P.COD_POSTAL, " +
                              "	G.FECHA_GASTO " +
                              "FROM " +
                              "	GASTO G " +
                              "	JOIN GASTO_IMPORTE GI ON ( " +
                              "		G.ID_COMPANY = GI.ID_COMPANY " +
                              "		AND G.COD_GASTO = GI.COD_GASTO " +
                              "		AND G.COD_EMPRESA = GI.COD_EMPRESA " +
                              "	) " +
                              "	JOIN GASTO_CONCEPTO GC ON ( " +
                              "		GI.ID_COMPANY = GC.ID_COMPANY " +
                              "		AND GI.COD_GASTO_CONCEPTO = GC.COD_GASTO_CONCEPTO " +
                              "	) " +
                              "	JOIN IVA I ON ( " +
                              "		GI.ID_COMPANY = I.ID_COMPANY " +
                              "		AND GI.COD_IVA = I.COD_IVA " +
                              "	) " +
                              "	JOIN PROVEEDOR P ON ( " +
                              "		G.ID_COMPANY = P.ID_COMPANY " +
                              "		AND G.COD_PROVEEDOR = P.COD_PROVEEDOR " +
                              "	) " +
                              "    JOIN GASTO_TOTALES GT ON (" +
                              "        G.ID_COMPANY = GT.ID_COMPANY " +
                              "	    AND G.COD_GASTO = GT.COD_GASTO " +
                              "	    AND G.COD_EMPRESA = GT.COD_EMPRESA " +
                              "    )" +
                              "    JOIN GASTO_TOTALES_IVA GTI ON (" +
                              "        G.ID_COMPANY = GTI.ID_COMPANY " +
                              "	    AND G.COD_GASTO = GTI.COD_GASTO " +
                              "	    AND G.COD_EMPRESA = GTI.COD_EMPRESA " +
                              "	    AND I.COD_IVA = GTI.COD_IVA " +
                              "    )" +
                              "WHERE " +
                              "	G.ID_COMPANY = @ID_COMPANY " +
                              "	{FILTROS} ";
            strQuery = strQuery.Replace("{FILTROS}", CrearStringFiltrosGastos(ref parametros, filtros));

            return InterfaceSQL.EjecutarConsultaSQL(strQuery, parametros);
        }

        public DataTable A3ConsultaProveedoresDeLosGastos(Dictionary<string, object> filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strQuery = "SELECT " +
                              "	G.COD_GASTO, " +
                              "	G.COD_EMPRESA, " +
                              "    P.COD_PROVEEDOR, " +
                              "	P.CUENTA_CONTABLE AS CUENTA_CONTABLE_PROVEEDOR, " +
                              "	P.NOMBRE AS NOMBRE_PROVEEDOR, " +
                              "	P.COD_PAIS, " +
                              "	P.NIF, " +
                              "	P.DOMICILIO, " +
                              "	P.POBLACION, " +
                              "	P.COD_POSTAL, " +
                              "	P.PROVINCIA, " +
                              "	P.TELEFONO_1, " +
                              "	P.E_MAIL " +
                              "FROM " +
                              "	GASTO G " +
                              "	JOIN PROVEEDOR P ON ( " +
                              "		G.ID_COMPANY = P.ID_COMPANY " +
                              "		AND G.COD_PROVEEDOR = P.COD_PROVEEDOR " +
                              "	) " +
                              "WHERE " +
                              "	G.ID_COMPANY = @ID_COMPANY " +
                              "	AND G.COD_EMPRESA = @COD_EMPRESA  " +
                              "   {FILTROS} ";
            strQuery = strQuery.Replace("{FILTROS}", CrearStringFiltrosGastos(ref parametros, filtros));

            return InterfaceSQL.EjecutarConsultaSQL(strQuery, parametros);
        }

        /// <summary>
        /// Returns the due dates (GASTO_VENCIMIENTO) of expenses whose G.CONTABILIZADO is 'S', each
        /// with the supplier and payment-method accounts. The base condition means payments of
        /// expenses not marked 'S' never appear, whatever the filters say. BCONTABILIZADAS false
        /// then narrows to due dates whose own flag is still pending.
        /// </summary>
        public DataTable A3ConsultaPagos(Dictionary<string, object> filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strQuery = "SELECT " +
                              "    GV.CONTABILIZADO, " +
                              "	G.COD_GASTO, " +
                              "	G.COD_EMPRESA, " +
                              "	GV.ID_VENCIMIENTO, " +
                              "	GV.FECHA, " +
                              "	GV.IMPORTE, " +
                              "	G.DESCRIPCION, " +
                              "	G.FACTURA_FECHA AS GASTO_FECHA_FACTURA, " +
                              "    G.FACTURA_NUM, " +
                              "    P.COD_PROVEEDOR, " +
                              "   P.NOMBRE AS NOMBRE_PROVEEDOR, " +
                              "   P.CUENTA_CONTABLE AS CUENTA_CONTABLE_PROVEEDOR, " +
                              "    FP.COD_FORMA_PAGO, " +
                              "   FP.CUENTA_CONTABLE AS CUENTA_CONTABLE_FORMA_PAGO " +
                              "FROM " +
                              "	GASTO_VENCIMIENTO GV " +
                              "	JOIN GASTO G ON ( " +
                              "		G.ID_COMPANY = GV.ID_COMPANY " +
                              "		AND G.COD_GASTO = GV.COD_GASTO " +
                              "		AND G.COD_EMPRESA = GV.COD_EMPRESA " +
                              "	) " +
                              "	JOIN FORMA_PAGO FP ON ( " +
                              "		GV.ID_COMPANY = FP.ID_COMPANY " +
                              "		AND GV.COD_FORMA_PAGO = FP.COD_FORMA_PAGO " +
                              "	) " +
                              "	JOIN PROVEEDOR P ON ( " +
                              "		G.ID_COMPANY = P.ID_COMPANY " +
                              "		AND G.COD_PROVEEDOR = P.COD_PROVEEDOR " +
                              "	) " +
                              "WHERE " +
                              "	GV.ID_COMPANY = @ID_COMPANY " +
                              "	AND G.CONTABILIZADO = 'S' " +
                              "    {FILTROS} ";

            strQuery = strQuery.Replace("{FILTROS}", CrearStringFiltrosPagos(ref parametros, filtros));

            return InterfaceSQL.EjecutarConsultaSQL(strQuery, parametros);
        }

        /// <summary>
        /// Returns a short invoice header for the active series: date, code, client account, NIF,
        /// name and total. The LEFT JOIN keeps invoices without a client row, with CUENTA_CONTABLE
        /// NULL. The \t runs are tab characters inside the SQL and act only as whitespace.
        /// </summary>
        public DataTable RecuperarDatosFactura_A3(Dictionary<string, object> Filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);

            string strquery = "SELECT FC.FECHA, FC.COD_FACTURA, CLI.CUENTA_CONTABLE, FC.CLI_NIF, FC.CLI_NOMBRE, FCT.TOTAL " +
                              "FROM FACTURA_CABECERA FC JOIN FACTURA_CABECERA_TOTALES FCT ON (FC.ID_COMPANY=FCT.ID_COMPANY " +
                              "                                  AND FC.COD_FACTURA=FCT.COD_FACTURA " +
                              "\t\t\t\t\t\t\t\t  AND FC.COD_EMPRESA=FCT.COD_EMPRESA " +
                              "\t\t\t\t\t\t\t\t  AND FC.SERIE=FCT.SERIE) LEFT JOIN CLIENTE CLI ON (FC.ID_COMPANY=CLI.ID_COMPANY AND FC.COD_CLIENTE=CLI.COD_CLIENTE) WHERE FC.ID_COMPANY = @ID_COMPANY AND FC.SERIE=@SERIE_FACT {FILTROS} ";
            strquery = strquery.Replace("{FILTROS}", CrearStringFiltrosFactura(ref parametros, Filtros));

            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strquery, parametros);
            }
            catch (Exception)
            {
            }

            return dt;
        }

        /// <summary>
        /// Returns the IVA bands of the filtered invoices with their rate, ordered by rate rather
        /// than by invoice. SERIE_FACT is bound from the active series, but this SQL refers to it
        /// only through the builder's fragment when the filters carry SERIE_FACT.
        /// </summary>
        public DataTable RecuperarDatosFacturaTotalesIVA_A3(Dictionary<string, object> Filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);

            string strquery = "SELECT FCTI.COD_FACTURA, FCTI.COD_EMPRESA, FCTI.SERIE, FCTI.COD_IVA, FCTI.IMPORTE_BASE, FCTI.IMPORTE_IVA " +
                              ", I.POR_IVA " +
                              "FROM FACTURA_CABECERA_TOTALES_IVA FCTI JOIN FACTURA_CABECERA FC ON (FCTI.ID_COMPANY=FC.ID_COMPANY " +
                              "\t\t\t\t\t\t     AND FCTI.COD_FACTURA=FC.COD_FACTURA " +
                              "\t\t\t\t\t\t\t AND FCTI.COD_EMPRESA=FC.COD_EMPRESA " +
                              "\t\t\t\t\t\t\t AND FCTI.SERIE=FC.SERIE) JOIN IVA I ON (FCTI.ID_COMPANY=I.ID_COMPANY AND FCTI.COD_IVA=I.COD_IVA) WHERE FCTI.ID_COMPANY = @ID_COMPANY {FILTROS} ORDER BY I.POR_IVA ASC ";
            strquery = strquery.Replace("{FILTROS}", CrearStringFiltrosFactura(ref parametros, Filtros));

            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strquery, parametros);
            }
            catch (Exception)
            {
            }

            return dt;
        }
        #endregion

        #region Consultas Enlace Contable Anfix

        /// <summary>
        /// Passes the whole extract to the STORED_ENLACE_CONTABLE_ANFIX procedure, with the six
        /// parameters given by position in the EXEC text, so their order must match the procedure's
        /// arguments. Errors are swallowed and an empty table is returned.
        /// </summary>
        public DataTable ConsultaExcelAnfix(int CodEmpresa, DateTime FechaIni, DateTime FechaFin, int CodCliente, bool Contabilizados)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            parametros.Add("FECHA_INI", SqlDbType.DateTime, FechaIni);
            parametros.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin);
            // -1 is the value for "any client": it is sent as DBNull.Value, so the procedure
            // receives NULL for @COD_CLIENTE.
            if (CodCliente == -1)
                parametros.Add("COD_CLIENTE", SqlDbType.Int, DBNull.Value);
            else
                parametros.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);
            // CONTABILIZADOS is passed as a bit, and its effect on the rows is decided inside the
            // procedure.
            parametros.Add("CONTABILIZADOS", SqlDbType.Bit, Contabilizados);

            string strQuery = "EXEC STORED_ENLACE_CONTABLE_ANFIX @ID_COMPANY, @COD_EMPRESA, @FECHA_INI, @FECHA_FIN, @COD_CLIENTE, @CONTABILIZADOS";

            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strQuery, parametros);
            }
            catch (Exception)
            {
            }

            return dt;
        }
        #endregion

        #region Consultas GaldaNia
        /// <summary>
        /// Builds its own filter text instead of calling a builder. The date keys are FECHA_INI and
        /// FECHA_FIN, not FECHA_MIN and FECHA_MAX, and CONTABILIZADOS picks either posted or
        /// pending invoices. It returns one row per detail line and IVA code, with the invoice
        /// totals repeated on each row.
        /// </summary>
        public DataTable ConsultaGaldaNia(Dictionary<string, object> Filtros)
        {
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            // ROW_NUMBER restarts at 1 for each COD_FACTURA, so an invoice with three detail-IVA
            // rows gets NUM_LINEA 1, 2 and 3. The window is ordered by the partition column
            // itself, so the server decides which row gets which number.
            string strQuery = "SELECT " +
                              "	FC.COD_FACTURA, " +
                              "	FC.COD_CLIENTE, " +
                              "	FC.COD_FORMA_PAGO, " +
                              "	FC.FECHA, " +
                              "	ROW_NUMBER() OVER ( " +
                              "		PARTITION BY FC.COD_FACTURA " +
                              "		ORDER BY " +
                              "			FC.COD_FACTURA DESC " +
                              "	) as NUM_LINEA, " +
                              "	ST.CUENTA_CONTABLE, " +
                              "	FD.DESCRIPCION, " +
                              "	FD.DESCRIPCION_AMPLIACION, " +
                              "	FDTI.IMPORTE_BASE, " +
                              "	FDTI.COD_IVA, " +
                              "	FDTI.IMPORTE_IVA, " +
                              "	FCT.TOTAL_IMPORTE, " +
                              "	FCT.TOTAL_IVA " +
                              "FROM " +
                              "	FACTURA_CABECERA FC " +
                              "	JOIN FACTURA_CABECERA_TOTALES FCT ON ( " +
                              "		FC.ID_COMPANY = FCT.ID_COMPANY " +
                              "		AND FC.COD_FACTURA = FCT.COD_FACTURA " +
                              "		AND FC.COD_EMPRESA = FCT.COD_EMPRESA " +
                              "		AND FC.SERIE = FCT.SERIE " +
                              "	) " +
                              "	JOIN FACTURA_DETALLE FD ON ( " +
                              "		FC.ID_COMPANY = FD.ID_COMPANY " +
                              "		AND FC.COD_FACTURA = FD.COD_FACTURA " +
                              "		AND FC.COD_EMPRESA = FD.COD_EMPRESA " +
                              "		AND FC.SERIE = FD.SERIE " +
                              "	) " +
                              "	JOIN FACTURA_DETALLE_TOTALES_IVA FDTI ON ( " +
                              "		FD.ID_COMPANY = FDTI.ID_COMPANY " +
                              "		AND FD.COD_FACTURA = FDTI.COD_FACTURA " +
                              "		AND FD.COD_EMPRESA = FDTI.COD_EMPRESA " +
                              "		AND FD.SERIE = FDTI.SERIE " +
                              "		AND FD.COD_SERVICIO = FDTI.COD_SERVICIO " +
                              "		AND FD.TIPO = FDTI.TIPO " +
                              "	) " +
                              "	JOIN SERVICIO_TIPO ST ON ( " +
                              "		FD.ID_COMPANY = ST.ID_COMPANY " +
                              "		AND FD.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO " +
                              "	) " +
                              "WHERE " +
                              "	FC.ID_COMPANY = @ID_COMPANY " +
                              "	{FILTROS} " +
                              "ORDER BY " +
                              "	FC.COD_FACTURA DESC; ";
            // Everything from adding parameters to running the query sits inside the try. A filter
            // value that Convert cannot handle therefore surfaces through the same rethrow as a
            // database error.
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                // Recuperar los filtros
                string strFiltros = string.Empty;

                if (Filtros.ContainsKey("COD_EMPRESA"))
                {
                    // parametros.Add is called directly here. Each key is read once, so no
                    // parameter name is added twice.
                    parametros.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    strFiltros += " AND FC.COD_EMPRESA = @COD_EMPRESA ";
                }

                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    parametros.Add("FECHA_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI"]));
                    strFiltros += " AND FC.FECHA >= @FECHA_INI ";
                }

                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    parametros.Add("FECHA_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                    strFiltros += " AND FC.FECHA <= @FECHA_FIN ";
                }

                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    parametros.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    strFiltros += " AND FC.COD_CLIENTE = @COD_CLIENTE ";
                }

                // Unlike BCONTABILIZADAS elsewhere, this flag selects one side either way. True
                // keeps only invoices marked 'S', false keeps those not marked or NULL, and
                // omitting the key returns both.
                if (Filtros.ContainsKey("CONTABILIZADOS"))
                {
                    string strTemporal = " AND (FC.CONTABILIZADO <> 'S' OR FC.CONTABILIZADO IS NULL) ";

                    if (Convert.ToBoolean(Filtros["CONTABILIZADOS"]))
                        strTemporal = " AND FC.CONTABILIZADO = 'S' ";

                    strFiltros += strTemporal;
                }


                // The filter text goes between WHERE and the ORDER BY, which ends with a
                // semicolon.
                strQuery = strQuery.Replace("{FILTROS}", strFiltros);

                dt = InterfaceSQL.EjecutarConsultaSQL(strQuery, parametros);
            }
            catch (Exception e)
            {
                // The rethrow keeps only the message. The original exception type, inner exception
                // and stack trace do not reach the caller.
                throw new Exception(e.Message);
            }

            return dt;
        }


        #endregion
    }
}
