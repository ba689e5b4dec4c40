/*
 * Holds one row of SERV_DISCRE_TOTALES_IVA_PROVEEDOR: a base amount and a tax amount for one
 * COD_IVA within a COD_SERV_DISCRE and SERIE_FACT. Insert, Update and Delete write it back through
 * InterfaceSQL.EjecutarComandoSQL. Objects are filled either by setting the properties or by
 * LlenaDatos from a DataRow, as ConsultaServicioDiscrecionalTotalesIvaProveedor does. All three
 * commands bind Globals.ID_COMPANY for the company rather than the ID_COMPANY property. Each
 * returns whatever int EjecutarComandoSQL yields.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ServicioDiscrecionalTotalesIvaProveedor
    {
        string _sOrigenError;

        /// <summary>
        /// LlenaDatos reads this value back, but Insert, Update and Delete bind Globals.ID_COMPANY,
        /// so setting the property does not change which company a row is written to.
        /// </summary>
        int _ID_COMPANY;
        int _COD_SERV_DISCRE;
        string _SERIE_FACT;
        int _COD_IVA;
        decimal _IMPORTE_BASE;
        decimal _IMPORTE_IVA;

        public int ID_COMPANY { get { return _ID_COMPANY; } set { _ID_COMPANY = value; } }
        public int COD_SERV_DISCRE { get { return _COD_SERV_DISCRE; } set { _COD_SERV_DISCRE = value; } }
        public string SERIE_FACT { get { return _SERIE_FACT; } set { _SERIE_FACT = value; } }
        public int COD_IVA { get { return _COD_IVA; } set { _COD_IVA = value; } }
        public decimal IMPORTE_BASE { get { return _IMPORTE_BASE; } set { _IMPORTE_BASE = value; } }
        public decimal IMPORTE_IVA { get { return _IMPORTE_IVA; } set { _IMPORTE_IVA = value; } }

        public ServicioDiscrecionalTotalesIvaProveedor()
        {
            Init();
        }

        /// <summary>
        /// Every field starts at 0 or empty, including ID_COMPANY. LlenaDatos keeps these defaults
        /// wherever a column is absent or null.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_SERV_DISCRE = 0;
            _SERIE_FACT = string.Empty;
            _COD_IVA = 0;
            _IMPORTE_BASE = 0;
            _IMPORTE_IVA = 0;
        }

        /// <summary>
        /// No existence check is made here, so a duplicate key is handled by the database alone.
        /// Exceptions from EjecutarComandoSQL reach the caller without the class-name prefix that
        /// the query classes add.
        /// </summary>
        public int Insert()
        {
            string sQuery;
            int iResult;

            ListaParamsProc oParams = new ListaParamsProc();

            sQuery = "INSERT INTO SERV_DISCRE_TOTALES_IVA_PROVEEDOR(ID_COMPANY, COD_SERV_DISCRE, SERIE_FACT, COD_IVA, IMPORTE_BASE, IMPORTE_IVA) ";
            sQuery += "VALUES(@ID_COMPANY, @COD_SERV_DISCRE, @SERIE_FACT, @COD_IVA, @IMPORTE_BASE, @IMPORTE_IVA);";

            oParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            oParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            oParams.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            oParams.Add("IMPORTE_BASE", SqlDbType.Decimal, IMPORTE_BASE);
            oParams.Add("IMPORTE_IVA", SqlDbType.Decimal, IMPORTE_IVA);

            iResult = InterfaceSQL.EjecutarComandoSQL(sQuery, oParams);
            return iResult;
        }

        public int Update()
        {
            string sQuery;
            int iResult;

            ListaParamsProc oParams = new ListaParamsProc();
            sQuery = "UPDATE SERV_DISCRE_TOTALES_IVA_PROVEEDOR ";
            sQuery += "SET ID_COMPANY=@ID_COMPANY, COD_SERV_DISCRE=@COD_SERV_DISCRE, SERIE_FACT=@SERIE_FACT, COD_IVA=@COD_IVA, IMPORTE_BASE=@IMPORTE_BASE, IMPORTE_IVA=@IMPORTE_IVA ";
            // The key columns appear in both SET and WHERE with the same parameters, so only
            // IMPORTE_BASE and IMPORTE_IVA can change. Moving a row to another key takes a Delete
            // followed by an Insert.
            sQuery += "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND COD_IVA=@COD_IVA;";

            oParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            oParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            oParams.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            oParams.Add("IMPORTE_BASE", SqlDbType.Decimal, IMPORTE_BASE);
            oParams.Add("IMPORTE_IVA", SqlDbType.Decimal, IMPORTE_IVA);

            iResult = InterfaceSQL.EjecutarComandoSQL(sQuery, oParams);
            return iResult;
        }

        public int Delete()
        {
            string sQuery;
            int iResult;

            ListaParamsProc oParams = new ListaParamsProc();

            // Matches on the four key columns only; the amount properties play no part in which
            // row is removed.
            sQuery = "DELETE FROM SERV_DISCRE_TOTALES_IVA_PROVEEDOR WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE ";
            sQuery += "AND SERIE_FACT=@SERIE_FACT AND COD_IVA=@COD_IVA;";

            oParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            oParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            oParams.Add("COD_IVA", SqlDbType.Int, COD_IVA);

            iResult = InterfaceSQL.EjecutarComandoSQL(sQuery, oParams);
            return iResult;
        }

        public void LlenaDatos(DataRow dr)
        {
            // Each column is read only if the row's table has it and its text is non-empty. DBNull
            // prints as empty, so a null value keeps the current property value instead of
            // reaching Convert.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1) if (dr["COD_SERV_DISCRE"].ToString().Length > 0) COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1) if (dr["SERIE_FACT"].ToString().Length > 0) SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            if (dr.Table.Columns.IndexOf("COD_IVA") != -1) if (dr["COD_IVA"].ToString().Length > 0) COD_IVA = Convert.ToInt32(dr["COD_IVA"]);
            if (dr.Table.Columns.IndexOf("IMPORTE_BASE") != -1) if (dr["IMPORTE_BASE"].ToString().Length > 0) IMPORTE_BASE = Convert.ToDecimal(dr["IMPORTE_BASE"]);            
            if (dr.Table.Columns.IndexOf("IMPORTE_IVA") != -1) if (dr["IMPORTE_IVA"].ToString().Length > 0) IMPORTE_IVA = Convert.ToDecimal(dr["IMPORTE_IVA"]);
        }
    }
}
