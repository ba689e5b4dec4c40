/*
 * Holds one supplier amount line of a discretionary service and writes it to
 * SERV_DISCRE_IMPORTE_PROVEEDOR. Insert, Update and Delete each build a parameter list from the
 * current property values and pass it to InterfaceSQL.EjecutarComandoSQL. Like the two bulk
 * methods, they bind Globals.ID_COMPANY rather than the ID_COMPANY property. LlenaDatos fills an
 * object from a query row, which is how ConsultaServicioDiscrecionalImporteProveedor builds its
 * results. The two bulk operations work per supplier and departure-date range: one deletes amount
 * lines, and the other adds a single computed line to each service that has none.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ServicioDiscrecionalImporteProveedor
    {

        #region Atributos
        private string _sOrigenError;
        private int _ID_COMPANY;
        private int _COD_SERV_DISCRE;
        private string _SERIE_FACT;
        private int _COD_CONCEPTO;
        private string _CONCEPTO;
        private decimal _IMPORTE;
        private int _COD_IVA;
        private string _TIPO_CONCEPTO;
        #endregion

        #region Propiedades
        /// <summary>
        /// LlenaDatos fills this property, but no write method here reads it; they all bind
        /// Globals.ID_COMPANY instead.
        /// </summary>
        public int ID_COMPANY { get { return _ID_COMPANY; } set { _ID_COMPANY = value; } }
        public int COD_SERV_DISCRE { get { return _COD_SERV_DISCRE; } set { _COD_SERV_DISCRE = value; } }
        public string SERIE_FACT { get { return _SERIE_FACT; } set { _SERIE_FACT = value; } }
        public int COD_CONCEPTO { get { return _COD_CONCEPTO; } set { _COD_CONCEPTO = value; } }
        public string CONCEPTO { get { return _CONCEPTO; } set { _CONCEPTO = value; } }
        public decimal IMPORTE { get { return _IMPORTE; } set { _IMPORTE = value; } }
        public int COD_IVA { get { return _COD_IVA; } set { _COD_IVA = value; } }
        public string TIPO_CONCEPTO { get { return _TIPO_CONCEPTO; } set { _TIPO_CONCEPTO = value; } }
        #endregion

        #region Constructores
        public ServicioDiscrecionalImporteProveedor()
        {
            Init();
        }
		#endregion

		#region Metodos
		/// <summary>
		/// Gives every field a non-null default, so an object built for a missing row, or from a
		/// row with null columns, still holds zeros and empty strings.
		/// </summary>
		private void Init()
        {
            _ID_COMPANY = 0;
            _COD_SERV_DISCRE = 0;
            _SERIE_FACT = String.Empty;
            _COD_CONCEPTO = 0;
            _CONCEPTO = String.Empty;
            _IMPORTE = 0;
            _COD_IVA = 0;
            _TIPO_CONCEPTO = String.Empty;
        }

        /// <summary>
        /// Adds this line as a new concept numbered one above the current maximum for its service
        /// and series. Any COD_CONCEPTO the caller set is replaced, and a service with no lines
        /// gets 1. COD_SERV_DISCRE and SERIE_FACT must be set first, since both the lookup and the
        /// insert use them. Afterwards the object holds the assigned number, so Update or Delete
        /// can follow on the same instance.
        /// </summary>
        public int Insert()
        {
            int nResul;
            ListaParamsProc listParam = new ListaParamsProc();

            COD_CONCEPTO = new ConsultaServicioDiscrecionalImporteProveedor().RecuperaId(COD_SERV_DISCRE, SERIE_FACT) + 1;


            string squery = "INSERT INTO SERV_DISCRE_IMPORTE_PROVEEDOR(" +
                                "ID_COMPANY, " +
                                "COD_SERV_DISCRE, " +
                                "SERIE_FACT, " +
                                "COD_CONCEPTO, " +
                                "CONCEPTO, " +
                                "IMPORTE, " +
                                "COD_IVA, " +
                                "TIPO_CONCEPTO) " +
                            "VALUES(" +
                                "@ID_COMPANY, " +
                                "@COD_SERV_DISCRE, " +
                                "@SERIE_FACT, " +
                                "@COD_CONCEPTO, " + // estos datoson obligatorios !!
                                "@CONCEPTO, " +
                                "@IMPORTE, " +
                                "@COD_IVA, " +
                                "@TIPO_CONCEPTO);";

            listParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listParam.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            listParam.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            listParam.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);// estos datoson obligatorios !!
            listParam.Add("CONCEPTO", SqlDbType.VarChar, CONCEPTO);
            listParam.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            listParam.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            listParam.Add("TIPO_CONCEPTO", SqlDbType.NVarChar, TIPO_CONCEPTO);


            // The result of EjecutarComandoSQL is returned as is. Exceptions are not caught or
            // rewrapped here, unlike in the query class.
            nResul = InterfaceSQL.EjecutarComandoSQL(squery, listParam);

            return nResul;
        }

        /// <summary>
        /// Rewrites the line picked out by company, service, series and concept. The SET list also
        /// assigns the four key columns, but from the same parameters as the WHERE clause, so they
        /// keep their values; this method cannot change a line's key.
        /// </summary>
        public int Update()
        {
            int nResul;
            ListaParamsProc listParam = new ListaParamsProc();

            string squery = "UPDATE SERV_DISCRE_IMPORTE_PROVEEDOR SET " +
                      "ID_COMPANY=@ID_COMPANY, " +
                      "COD_SERV_DISCRE=@COD_SERV_DISCRE, " +
                      "SERIE_FACT=@SERIE_FACT, " +
                      "COD_CONCEPTO=@COD_CONCEPTO, " +
                      "CONCEPTO=@CONCEPTO, " +
                      "IMPORTE=@IMPORTE, " +
                      "COD_IVA=@COD_IVA, " +
                      "TIPO_CONCEPTO=@TIPO_CONCEPTO " +
                      "WHERE" +
                      " ID_COMPANY=@ID_COMPANY" +
                      " AND COD_SERV_DISCRE=@COD_SERV_DISCRE" +
                      " AND SERIE_FACT=@SERIE_FACT" +
                      " AND COD_CONCEPTO=@COD_CONCEPTO;";

            listParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listParam.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            listParam.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            listParam.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
            listParam.Add("CONCEPTO", SqlDbType.VarChar, CONCEPTO);
            listParam.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            listParam.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            listParam.Add("TIPO_CONCEPTO", SqlDbType.NVarChar, TIPO_CONCEPTO);

            nResul = InterfaceSQL.EjecutarComandoSQL(squery, listParam);
            return nResul;
        }

        /// <summary>
        /// Removes only the line with this full key; the service's other concepts stay.
        /// </summary>
        public int Delete()
        {
            int nResul;

            ListaParamsProc listParam = new ListaParamsProc();
            string squery = "DELETE FROM SERV_DISCRE_IMPORTE_PROVEEDOR WHERE" +
                      " ID_COMPANY=@ID_COMPANY" +
                      " AND COD_SERV_DISCRE=@COD_SERV_DISCRE" +
                      " AND SERIE_FACT=@SERIE_FACT" +
                      " AND COD_CONCEPTO=@COD_CONCEPTO;";
            listParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listParam.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            listParam.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            listParam.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);

            nResul = InterfaceSQL.EjecutarComandoSQL(squery, listParam);
            return nResul;
        }

        /// <summary>
        /// Copies only columns that exist in the row's table and are non-empty as text. DBNull
        /// gives an empty string, so null or absent columns leave the property unchanged, and an
        /// empty CONCEPTO is skipped too. This lets one method handle both SELECT * rows and the
        /// narrower grid query.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {//*****Llena los datos de la entidad a partir del Datatable********      

            // IndexOf returns -1 for an absent column, which avoids the exception thrown when a
            // DataRow is indexed by a missing name.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1)
                if (dr["COD_SERV_DISCRE"].ToString().Length > 0)
                    COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1)
                if (dr["SERIE_FACT"].ToString().Length > 0)
                    SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            if (dr.Table.Columns.IndexOf("COD_CONCEPTO") != -1)
                if (dr["COD_CONCEPTO"].ToString().Length > 0)
                    COD_CONCEPTO = Convert.ToInt32(dr["COD_CONCEPTO"]);
            if (dr.Table.Columns.IndexOf("CONCEPTO") != -1)
                if (dr["CONCEPTO"].ToString().Length > 0)
                    CONCEPTO = Convert.ToString(dr["CONCEPTO"]);
            if (dr.Table.Columns.IndexOf("IMPORTE") != -1)
                if (dr["IMPORTE"].ToString().Length > 0)
                    IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
            if (dr.Table.Columns.IndexOf("COD_IVA") != -1)
                if (dr["COD_IVA"].ToString().Length > 0)
                    COD_IVA = Convert.ToInt32(dr["COD_IVA"]);
            if (dr.Table.Columns.IndexOf("TIPO_CONCEPTO") != -1)
                if (dr["TIPO_CONCEPTO"].ToString().Length > 0)
                    TIPO_CONCEPTO = Convert.ToString(dr["TIPO_CONCEPTO"]);
        }

        #region Eliminacion masiva de importes proveedor
        /// <summary>
        /// Deletes every amount line of services whose vehicle has TIPO 'C' and belongs to supplier
        /// CodColaborador, with FECHA_SALIDA between FechaIni and FechaFin inclusive. The bounds
        /// are bound with SqlDbType.Date. Deleting zero lines still counts as success.
        /// </summary>
        public bool EliminarImportes(int CodColaborador, DateTime FechaIni, DateTime FechaFin)
        {
            bool bResult = true;
            ListaParamsProc listParam = new ListaParamsProc();
            listParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listParam.Add("COD_PROVEEDOR", SqlDbType.Int, CodColaborador);
            listParam.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            listParam.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            string sUpdate = "DELETE SDIP " +
                            "FROM SERV_DISCRE_IMPORTE_PROVEEDOR SDIP " +
                            "JOIN SERV_DISCRE SD ON " +
                            "	(SDIP.ID_COMPANY = SD.ID_COMPANY " +
                            "	AND SDIP.COD_SERV_DISCRE = SD.COD_SERV_DISCRE " +
                            "	AND SDIP.SERIE_FACT = SD.SERIE_FACT) " +
                            "JOIN VEHICULO V ON " +
                            "	(SD.ID_COMPANY = V.ID_COMPANY " +
                            "	AND SD.COD_VEHICULO = V.COD_VEHICULO) " +
                            "JOIN PROVEEDOR P ON " +
                            "	(V.ID_COMPANY = P.ID_COMPANY " +
                            "	AND V.COD_PROVEEDOR = P.COD_PROVEEDOR) " +
                            "WHERE SDIP.ID_COMPANY = @ID_COMPANY " +
                            "AND V.TIPO = 'C' " +
                            "AND P.COD_PROVEEDOR = @COD_PROVEEDOR " +
                            "AND SD.FECHA_SALIDA >= @FECHA_INI " +
                            "AND SD.FECHA_SALIDA <= @FECHA_FIN ";
            int nResu = InterfaceSQL.EjecutarComandoSQL(sUpdate, listParam);
            // A negative command result is the only failure signal. Exceptions from
            // EjecutarComandoSQL are not caught and reach the caller.
            if (nResu < 0)
                bResult = false;

            return bResult;
        }
        #endregion

        #region Calculo masivo de importes proveedor
        /// <summary>
        /// Adds one line numbered 1, with the given concept text and VAT code, to each service that
        /// has no amount line yet. It covers services of the supplier's vehicles, with any TIPO
        /// except 'P', departing within the inclusive range. The amount is the service's
        /// TOTAL_IMPORTE less PorcentajeMargen percent. The LEFT JOIN with the IS NULL test skips
        /// services that already have lines, so those filled by an earlier run are left alone.
        /// TIPO_CONCEPTO is not set. Returns false only on a negative command result.
        /// </summary>
        public bool CalculoMasivoImportes(int CodColaborador, DateTime FechaIni, DateTime FechaFin, string Concepto, int PorcentajeMargen, int CodIva)
        {
            bool bResult = true;
            ListaParamsProc listParam = new ListaParamsProc();
            listParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listParam.Add("COD_PROVEEDOR", SqlDbType.Int, CodColaborador);
            listParam.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            listParam.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            listParam.Add("CONCEPTO", SqlDbType.NVarChar, Concepto);
            listParam.Add("POR_MARGEN", SqlDbType.Int, PorcentajeMargen);
            listParam.Add("COD_IVA", SqlDbType.Int, CodIva);
            // Amount example: TOTAL_IMPORTE 200 with PorcentajeMargen 15 gives 200 - (200*15)/100
            // = 200 - 30 = 170.
            string sUpdate = "INSERT INTO SERV_DISCRE_IMPORTE_PROVEEDOR " +
                                            "(ID_COMPANY," +
                                            "COD_SERV_DISCRE," +
                                            "SERIE_FACT," +
                                            "COD_CONCEPTO," +
                                            "CONCEPTO," +
                                            "IMPORTE," +
                                            "COD_IVA) " +
                            "SELECT SDT.ID_COMPANY, " +
                            "SDT.COD_SERV_DISCRE, " +
                            "SDT.SERIE_FACT, " +
                            "1, " + // Vamos a introducir solo un concepto con el total
                            "@CONCEPTO, " +
                            "(SDT.TOTAL_IMPORTE - (SDT.TOTAL_IMPORTE*@POR_MARGEN)/100) AS IMPORTE, " + // Hay que calcular el importe menos el margen
                            "@COD_IVA " +
                            "FROM SERV_DISCRE_TOTALES SDT " +
                            "JOIN SERV_DISCRE SD ON " +
                            "	(SDT.ID_COMPANY = SD.ID_COMPANY " +
                            "	AND SDT.COD_SERV_DISCRE = SD.COD_SERV_DISCRE " +
                            "	AND SDT.SERIE_FACT = SD.SERIE_FACT) " +
                            "LEFT JOIN SERV_DISCRE_IMPORTE_PROVEEDOR SDIP ON " +
                            "   (SD.ID_COMPANY = SDIP.ID_COMPANY " +
                            "   AND SD.COD_SERV_DISCRE = SDIP.COD_SERV_DISCRE " +
                            "   AND SD.SERIE_FACT = SDIP.SERIE_FACT) " +
                            "JOIN VEHICULO V ON " +
                            "	(SD.ID_COMPANY = V.ID_COMPANY " +
                            "	AND SD.COD_VEHICULO = V.COD_VEHICULO) " +
                            "JOIN PROVEEDOR P ON " +
                            "	(V.ID_COMPANY = P.ID_COMPANY " +
                            "	AND V.COD_PROVEEDOR = P.COD_PROVEEDOR) " +
                            "WHERE SDT.ID_COMPANY = @ID_COMPANY " +
                            "AND V.TIPO <> 'P' " +
                            "AND P.COD_PROVEEDOR = @COD_PROVEEDOR " +
                            "AND SD.FECHA_SALIDA >= @FECHA_INI " +
                            "AND SD.FECHA_SALIDA <= @FECHA_FIN " +
                            "AND SDIP.COD_CONCEPTO IS NULL ";
            int nResu = InterfaceSQL.EjecutarComandoSQL(sUpdate, listParam);
            if (nResu < 0)
                bResult = false;

            return bResult;
        }
        #endregion

        #endregion
    }
}
