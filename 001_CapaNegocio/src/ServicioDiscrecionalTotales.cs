/*
 * Stores the columns of one SERV_DISCRE_TOTALES row and writes them with INSERT, UPDATE or DELETE
 * through InterfaceSQL.EjecutarComandoSQL, always for Globals.ID_COMPANY. Values arrive through
 * the properties or through LlenaDatos, which ConsultaServicioDiscrecionalTotales calls for each
 * DataRow it reads. Only Insert passes TRANS to the command; Update and Delete run without it.
 * Update and Delete pick rows by company and code without the series, so they reach more rows than
 * Insert writes.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    //*******************************************************************************************************************************************
    //* CAPA NEGOCIO/CLASE DE TABLA: (SERV_DISCRE_TOTALES)                                                                                                     
    //*******************************************************************************************************************************************
    public class ServicioDiscrecionalTotales : ObjetoTransaccional
    {
        #region Attributes
        private string _sOrigenError;
        private int _COD_SERV_DISCRE;
        private string _SERIE_FACT;
        /// <summary>
        /// The four amounts are stored and written exactly as set; nothing here derives TOTAL or
        /// TOTAL_IVA from the others.
        /// </summary>
        private decimal _TOTAL_IMPORTE;
        private decimal _TOTAL_BASE;
        private decimal _TOTAL_IVA;
        private decimal _TOTAL;
        #endregion
        #region Properties
        /// <summary>
        /// The properties have no checks, so whatever is set is what Insert and Update send.
        /// </summary>
        public int COD_SERV_DISCRE { get { return _COD_SERV_DISCRE; } set { _COD_SERV_DISCRE = value; } }
        public string SERIE_FACT { get { return _SERIE_FACT; } set { _SERIE_FACT = value; } }
        public decimal TOTAL_IMPORTE { get { return _TOTAL_IMPORTE; } set { _TOTAL_IMPORTE = value; } }
        public decimal TOTAL_BASE { get { return _TOTAL_BASE; } set { _TOTAL_BASE = value; } }
        public decimal TOTAL_IVA { get { return _TOTAL_IVA; } set { _TOTAL_IVA = value; } }
        public decimal TOTAL { get { return _TOTAL; } set { _TOTAL = value; } }
        #endregion
        #region Constructor/Destructor
        public ServicioDiscrecionalTotales()

        {
            Init();
        }

        private void Init()
        {
            // These are the values Insert writes for anything never set: code 0, an empty series
            // and zero amounts.
            _COD_SERV_DISCRE = 0;
            _SERIE_FACT = string.Empty;
            _TOTAL_IMPORTE = 0;
            _TOTAL_BASE = 0;
            _TOTAL_IVA = 0;
            _TOTAL = 0;
        }
        #endregion
        #region Methods
        //INSERTAR
        public int Insert()
        {
            string sQuery;
            int iReturn;

            ListaParamsProc paramsConsulta = new ListaParamsProc();
            // All seven columns are written, with ID_COMPANY taken from Globals rather than from a
            // property.
            sQuery = "INSERT INTO SERV_DISCRE_TOTALES(ID_COMPANY, COD_SERV_DISCRE, SERIE_FACT, TOTAL_IMPORTE, TOTAL_BASE, TOTAL_IVA, TOTAL) " +
                            "VALUES(@ID_COMPANY, @COD_SERV_DISCRE, @SERIE_FACT, @TOTAL_IMPORTE, @TOTAL_BASE, @TOTAL_IVA, @TOTAL);";
            paramsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            paramsConsulta.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            paramsConsulta.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            paramsConsulta.Add("TOTAL_IMPORTE", SqlDbType.Decimal, TOTAL_IMPORTE);
            paramsConsulta.Add("TOTAL_BASE", SqlDbType.Decimal, TOTAL_BASE);
            paramsConsulta.Add("TOTAL_IVA", SqlDbType.Decimal, TOTAL_IVA);
            paramsConsulta.Add("TOTAL", SqlDbType.Decimal, TOTAL);
            // Only this write hands TRANS to EjecutarComandoSQL. The returned int is whatever that
            // call reports.
            iReturn = InterfaceSQL.EjecutarComandoSQL(sQuery, paramsConsulta, TRANS);
            return iReturn;
        }

        //ACTUALIZAR 
        public int Update()
        {
            string sQuery;
            int iReturn;

            ListaParamsProc paramsConsulta = new ListaParamsProc();

            // The series is not in the WHERE clause, so every row with this code in any series
            // gets these values. For example, if code 7 is stored under series A and B, both rows
            // end up with this object's SERIE_FACT and amounts. Setting COD_SERV_DISCRE to its own
            // filter value leaves it unchanged.
            sQuery = "UPDATE SERV_DISCRE_TOTALES SET COD_SERV_DISCRE=@COD_SERV_DISCRE, SERIE_FACT=@SERIE_FACT, " +
                                           "TOTAL_IMPORTE=@TOTAL_IMPORTE, TOTAL_BASE=@TOTAL_BASE, TOTAL_IVA=@TOTAL_IVA, TOTAL=@TOTAL " +
                                           "WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE;";
            paramsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            paramsConsulta.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            paramsConsulta.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            paramsConsulta.Add("TOTAL_IMPORTE", SqlDbType.Decimal, TOTAL_IMPORTE);
            paramsConsulta.Add("TOTAL_BASE", SqlDbType.Decimal, TOTAL_BASE);
            paramsConsulta.Add("TOTAL_IVA", SqlDbType.Decimal, TOTAL_IVA);
            paramsConsulta.Add("TOTAL", SqlDbType.Decimal, TOTAL);
            // Runs without TRANS, unlike Insert.
            iReturn = InterfaceSQL.EjecutarComandoSQL(sQuery, paramsConsulta);
            return iReturn;
        }

        //ELIMINAR 
        public int Delete()
        {
            string sQuery;
            int iReturn;

            ListaParamsProc paramsConsulta = new ListaParamsProc();

            // SERIE_FACT is not in the filter, so the rows of this code in every series are
            // deleted.
            sQuery = "DELETE FROM SERV_DISCRE_TOTALES WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE;";
            paramsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            paramsConsulta.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            iReturn = InterfaceSQL.EjecutarComandoSQL(sQuery, paramsConsulta);
            return iReturn;
        }
        //INICIALIZA DATOS
        public void LlenaDatos(DataRow dr)
        {
            //COD_SERV_DISCRE
            // Each column is read only if it exists in the row and is non-empty. DBNull turns into
            // an empty string, so a missing or null column keeps the value already held.
            if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1)
                if (dr["COD_SERV_DISCRE"].ToString().Length > 0)
                    COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
            //SERIE_FACT
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1)
                if (dr["SERIE_FACT"].ToString().Length > 0)
                    SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            //TOTAL_IMPORTE
            if (dr.Table.Columns.IndexOf("TOTAL_IMPORTE") != -1)
                if (dr["TOTAL_IMPORTE"].ToString().Length > 0)
                    TOTAL_IMPORTE = Convert.ToDecimal(dr["TOTAL_IMPORTE"]);
            //TOTAL_BASE
            if (dr.Table.Columns.IndexOf("TOTAL_BASE") != -1)
                if (dr["TOTAL_BASE"].ToString().Length > 0)
                    TOTAL_BASE = Convert.ToDecimal(dr["TOTAL_BASE"]);
            //TOTAL_IVA
            if (dr.Table.Columns.IndexOf("TOTAL_IVA") != -1)
                if (dr["TOTAL_IVA"].ToString().Length > 0)
                    TOTAL_IVA = Convert.ToDecimal(dr["TOTAL_IVA"]);
            //TOTAL
            if (dr.Table.Columns.IndexOf("TOTAL") != -1)
                if (dr["TOTAL"].ToString().Length > 0)
                    TOTAL = Convert.ToDecimal(dr["TOTAL"]);
        }
        #endregion
    }
}
