/*
 * Stores one SERV_DISCRE_TOTALES_IVA row (a COD_SERV_DISCRE, SERIE_FACT and COD_IVA with base and
 * IVA amounts) and writes it with INSERT, UPDATE or DELETE through
 * InterfaceSQL.EjecutarComandoSQL, always for Globals.ID_COMPANY. Objects are filled through the
 * properties or by LlenaDatos from rows read by ConsultaServicioDiscrecionalTotalesIVA. Insert
 * alone passes TRANS to the command. The three writes reach different sets of rows: Update touches
 * one COD_IVA line of a code and series, and Delete removes every line of that code and series.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    //*******************************************************************************************************************************************
    //* CAPA NEGOCIO/CLASE DE TABLA: SERV_DISCRE_TOTALES_IVA                                                                                                     
    //*******************************************************************************************************************************************
    public class ServicioDiscrecionalTotalesIVA : ObjetoTransaccional
    {
        #region Attributes
        private string _sOrigenError;
        private int _COD_SERV_DISCRE;
        private string _SERIE_FACT;
        /// <summary>
        /// Amounts are stored as set. The rate itself is not held here, only COD_IVA, which the
        /// grid query in ConsultaServicioDiscrecionalTotalesIVA resolves to POR_IVA through the IVA
        /// table.
        /// </summary>
        private decimal _IMPORTE_BASE;
        private int _COD_IVA;
        private decimal _IMPORTE_IVA;
        #endregion
        #region Properties
        /// <summary>
        /// The properties have no checks, so whatever is set is what the write methods send.
        /// </summary>
        public int COD_SERV_DISCRE { get { return _COD_SERV_DISCRE; } set { _COD_SERV_DISCRE = value; } }
        public string SERIE_FACT { get { return _SERIE_FACT; } set { _SERIE_FACT = value; } }
        public decimal IMPORTE_BASE { get { return _IMPORTE_BASE; } set { _IMPORTE_BASE = value; } }
        public int COD_IVA { get { return _COD_IVA; } set { _COD_IVA = value; } }
        public decimal IMPORTE_IVA { get { return _IMPORTE_IVA; } set { _IMPORTE_IVA = value; } }
        #endregion
        #region Constructor/Destructor
        public ServicioDiscrecionalTotalesIVA()
        {
            Init();
        }
        private void Init()
        {
            // These are the values Insert writes for anything never set: zeros and an empty
            // series.
            _COD_SERV_DISCRE = 0;
            _SERIE_FACT = string.Empty;
            _IMPORTE_BASE = 0;
            _COD_IVA = 0;
            _IMPORTE_IVA = 0;
        }
        #endregion
        #region Methods
        //INSERTAR
        public int Insert()
        {
            string sQuery;
            int iReturn;

            ListaParamsProc paramsConsulta = new ListaParamsProc();

            // Each call adds one line. Nothing here checks whether a line with the same code,
            // series and COD_IVA already exists.
            sQuery = "INSERT INTO SERV_DISCRE_TOTALES_IVA(ID_COMPANY, COD_SERV_DISCRE, SERIE_FACT, IMPORTE_BASE, COD_IVA, IMPORTE_IVA) " +
                            "VALUES(@ID_COMPANY, @COD_SERV_DISCRE, @SERIE_FACT, @IMPORTE_BASE, @COD_IVA, @IMPORTE_IVA);";
            paramsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            paramsConsulta.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            paramsConsulta.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            paramsConsulta.Add("IMPORTE_BASE", SqlDbType.Decimal, IMPORTE_BASE);
            paramsConsulta.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            paramsConsulta.Add("IMPORTE_IVA", SqlDbType.Decimal, IMPORTE_IVA);
            // Only the insert hands TRANS to EjecutarComandoSQL. The returned int is whatever that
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

            // Rows are matched by company, code, series and COD_IVA, so only this VAT line of
            // that service and series receives the base and amount.
            sQuery = "UPDATE SERV_DISCRE_TOTALES_IVA SET COD_SERV_DISCRE=@COD_SERV_DISCRE, SERIE_FACT=@SERIE_FACT, " +
                                       "IMPORTE_BASE=@IMPORTE_BASE, COD_IVA=@COD_IVA, IMPORTE_IVA=@IMPORTE_IVA " +
                                       "WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND COD_IVA=@COD_IVA;";
            paramsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            paramsConsulta.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            paramsConsulta.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            paramsConsulta.Add("IMPORTE_BASE", SqlDbType.Decimal, IMPORTE_BASE);
            paramsConsulta.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            paramsConsulta.Add("IMPORTE_IVA", SqlDbType.Decimal, IMPORTE_IVA);
            // Runs without TRANS. COD_IVA is both set and matched, so after changing COD_IVA on
            // the object the update looks for a line with the new code instead of moving the old
            // one; e.g. changing it from 1 to 2 updates only an existing line with COD_IVA 2.
            iReturn = InterfaceSQL.EjecutarComandoSQL(sQuery, paramsConsulta);
            return iReturn;
        }

        //ELIMINAR
        public int Delete()
        {
            string sQuery;
            int iReturn;

            ListaParamsProc paramsConsulta = new ListaParamsProc();

            // COD_IVA is not in the filter, so all IVA lines of this code and series go at once;
            // e.g. lines with COD_IVA 1 and 3 are both removed. Rows of the same code in other
            // series are kept.
            sQuery = "DELETE FROM SERV_DISCRE_TOTALES_IVA WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;";
            paramsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            paramsConsulta.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            paramsConsulta.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            iReturn = InterfaceSQL.EjecutarComandoSQL(sQuery, paramsConsulta);
            return iReturn;
        }

        //INICIALIZA LOS DATOS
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
            //IMPORTE_BASE
            if (dr.Table.Columns.IndexOf("IMPORTE_BASE") != -1)
                if (dr["IMPORTE_BASE"].ToString().Length > 0)
                    IMPORTE_BASE = Convert.ToDecimal(dr["IMPORTE_BASE"]);
            //COD_IVA
            if (dr.Table.Columns.IndexOf("COD_IVA") != -1)
                if (dr["COD_IVA"].ToString().Length > 0)
                    COD_IVA = Convert.ToInt32(dr["COD_IVA"]);
            //IMPORTE_IVA
            if (dr.Table.Columns.IndexOf("IMPORTE_IVA") != -1)
                if (dr["IMPORTE_IVA"].ToString().Length > 0)
                    IMPORTE_IVA = Convert.ToDecimal(dr["IMPORTE_IVA"]);
        }
        #endregion
    }
}
