/*
 * Carries the stored money totals of one route service in SERV_RUTA_TOTALES, one set per company
 * and route code. The amounts are only stored and loaded. Nothing here computes TOTAL_BASE,
 * TOTAL_IVA, TOTAL or TOTAL_IMPORTE or checks that they agree, so callers supply consistent
 * values. Writes use the InterfaceSQL overload without a transaction argument, and LlenaDatos
 * turns a query row back into an object.
 */
using System;


using System.Data;
using System.Data.SqlClient;


namespace Capa_Negocio
{
    public class ServRutaTotales
    {
        private string _sOrigenError;

        private int _COD_SERV_RUTA;
        /// <summary>
        /// Amounts are decimal and sent as SqlDbType.Decimal, so they never pass through floating
        /// point in this class.
        /// </summary>
        private decimal _TOTAL_BASE;
        private decimal _TOTAL_IVA;
        private decimal _TOTAL;
        private decimal _TOTAL_IMPORTE;


        public int COD_SERV_RUTA
        { 
            get { return _COD_SERV_RUTA; } 
            set { _COD_SERV_RUTA= value; }
        }
        public decimal TOTAL_BASE
        { 
            get { return _TOTAL_BASE; } 
            set { _TOTAL_BASE= value; }
        }
        public decimal TOTAL_IVA
        { 
            get { return _TOTAL_IVA; } 
            set { _TOTAL_IVA= value; }
        }
        public decimal TOTAL
        { 
            get { return _TOTAL; } 
            set { _TOTAL= value; }
        }
        public decimal TOTAL_IMPORTE
        { 
            get { return _TOTAL_IMPORTE; } 
            set { _TOTAL_IMPORTE= value; }
        }

        public ServRutaTotales()
        {
            Init();
        }
        /// <summary>
        /// A new object holds zero in all four amounts, which Insert stores as real zeros rather
        /// than NULL.
        /// </summary>
        private void Init()
        {
            _COD_SERV_RUTA = 0;
            _TOTAL_BASE = 0;
            _TOTAL_IVA = 0;
            _TOTAL = 0;
            _TOTAL_IMPORTE = 0;

        }

        /// <summary>
        /// Adds the totals for COD_SERV_RUTA. Whether a second row for the same route is accepted
        /// is left to the database.
        /// </summary>
        public int Insert()
        {
            string sComando;
            int iResp;
            ListaParamsProc oListaParamsProc=new ListaParamsProc();

            sComando = "INSERT INTO SERV_RUTA_TOTALES(ID_COMPANY, COD_SERV_RUTA, TOTAL_BASE, TOTAL_IVA, TOTAL, TOTAL_IMPORTE) VALUES(@ID_COMPANY, @COD_SERV_RUTA, @TOTAL_BASE, @TOTAL_IVA, @TOTAL, @TOTAL_IMPORTE);";
            oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oListaParamsProc.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            oListaParamsProc.Add("TOTAL_BASE", SqlDbType.Decimal, TOTAL_BASE);
            oListaParamsProc.Add("TOTAL_IVA", SqlDbType.Decimal, TOTAL_IVA);
            oListaParamsProc.Add("TOTAL", SqlDbType.Decimal, TOTAL);
            oListaParamsProc.Add("TOTAL_IMPORTE", SqlDbType.Decimal, TOTAL_IMPORTE);


            iResp = InterfaceSQL.EjecutarComandoSQL(sComando, oListaParamsProc);
            return iResp;
        }

        public int Update()
        {
            string sComando;
            int iResp;
            ListaParamsProc oListaParamsProc=new ListaParamsProc();

            // COD_SERV_RUTA in SET reuses the WHERE parameter, so Update only overwrites the four
            // amounts and cannot move totals to another route.
            sComando = "UPDATE SERV_RUTA_TOTALES SET COD_SERV_RUTA=@COD_SERV_RUTA, TOTAL_BASE=@TOTAL_BASE, TOTAL_IVA=@TOTAL_IVA, TOTAL=@TOTAL, TOTAL_IMPORTE=@TOTAL_IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA;"; 
            oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oListaParamsProc.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            oListaParamsProc.Add("TOTAL_BASE", SqlDbType.Decimal, TOTAL_BASE);
            oListaParamsProc.Add("TOTAL_IVA", SqlDbType.Decimal, TOTAL_IVA);
            oListaParamsProc.Add("TOTAL", SqlDbType.Decimal, TOTAL);
            oListaParamsProc.Add("TOTAL_IMPORTE", SqlDbType.Decimal, TOTAL_IMPORTE);


            iResp = InterfaceSQL.EjecutarComandoSQL(sComando, oListaParamsProc);
            return iResp;
        }

        public int Delete()
        {
            string sComando;
            int iResp;
            ListaParamsProc oListaParamsProc=new ListaParamsProc();

            // The route code alone selects the totals to remove.
            sComando = "DELETE FROM SERV_RUTA_TOTALES WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA;";  
            oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oListaParamsProc.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);


            iResp = InterfaceSQL.EjecutarComandoSQL(sComando, oListaParamsProc);
            return iResp;
        }

        /// <summary>
        /// The unguarded first read means the row must carry COD_SERV_RUTA. Absent or NULL amounts
        /// keep their current value, since DBNull.ToString() is empty. A row with TOTAL_BASE 100.00
        /// and NULL TOTAL_IVA yields 100.00 and 0 on a fresh object.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {

            COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
            
            if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1)
                if (dr["COD_SERV_RUTA"].ToString().Length > 0)
                    COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);

            if (dr.Table.Columns.IndexOf("TOTAL_BASE") != -1)
                if (dr["TOTAL_BASE"].ToString().Length > 0)
                    TOTAL_BASE = Convert.ToDecimal(dr["TOTAL_BASE"]);

            if (dr.Table.Columns.IndexOf("TOTAL_IVA") != -1)
                if (dr["TOTAL_IVA"].ToString().Length > 0)
                    TOTAL_IVA = Convert.ToDecimal(dr["TOTAL_IVA"]);

            if (dr.Table.Columns.IndexOf("TOTAL") != -1)
                if (dr["TOTAL"].ToString().Length > 0)
                    TOTAL = Convert.ToDecimal(dr["TOTAL"]);

            if (dr.Table.Columns.IndexOf("TOTAL_IMPORTE") != -1)
                if (dr["TOTAL_IMPORTE"].ToString().Length > 0)
                    TOTAL_IMPORTE = Convert.ToDecimal(dr["TOTAL_IMPORTE"]);

        }




    }




}
