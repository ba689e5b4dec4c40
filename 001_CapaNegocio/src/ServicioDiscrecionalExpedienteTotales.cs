/*
 * Stores and loads one totals record per company and COD_EXPEDIENTE in
 * SERV_DISCRE_EXPEDIENTE_TOTALES, with base, IVA, total and amount held as decimals.
 * ServicioDiscrecionalExpedienteTotales writes its own row through parameterized statements sent
 * to InterfaceSQL.EjecutarComandoSQL. ConsultaServicioDiscrecionalExpedienteTotales runs SELECTs
 * through InterfaceSQL.EjecutarConsultaSQL and turns each returned DataRow into an entity by
 * calling LlenaDatos. Every statement filters on, or writes, the company from Globals.ID_COMPANY,
 * read at the moment of the call, so that shared value decides which company's rows are seen and
 * changed.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ServicioDiscrecionalExpedienteTotales
    {
        private string _sOrigenError;
        private int _ID_COMPANY;
        private int _COD_EXPEDIENTE;
        private decimal _TOTAL_BASE;
        private decimal _TOTAL_IVA;
        private decimal _TOTAL;
        private decimal _TOTAL_IMPORTE;

        public int ID_COMPANY
        {
            get
            {
                return _ID_COMPANY;
            }
            set
            {
                _ID_COMPANY = value;
            }
        }

        public int COD_EXPEDIENTE
        {
            get
            {
                return _COD_EXPEDIENTE;
            }
            set
            {
                _COD_EXPEDIENTE = value;
            }
        }

        public decimal TOTAL_BASE
        {
            get
            {
                return _TOTAL_BASE;
            }
            set
            {
                _TOTAL_BASE = value;
            }
        }

        public decimal TOTAL_IVA
        {
            get
            {
                return _TOTAL_IVA;
            }
            set
            {
                _TOTAL_IVA = value;
            }
        }

        public decimal TOTAL
        {
            get
            {
                return _TOTAL;
            }
            set
            {
                _TOTAL = value;
            }
        }

        public decimal TOTAL_IMPORTE
        {
            get
            {
                return _TOTAL_IMPORTE;
            }
            set
            {
                _TOTAL_IMPORTE = value;
            }
        }

        public ServicioDiscrecionalExpedienteTotales()
        {
            Init();
        }

        /// <summary>
        /// Zero is what each field keeps when LlenaDatos finds the column missing or null, and what
        /// CargarFicha hands back when no row matches.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_EXPEDIENTE = 0;
            _TOTAL_BASE = 0;
            _TOTAL_IVA = 0;
            _TOTAL = 0;
            _TOTAL_IMPORTE = 0;
        }

        /// <summary>
        /// Adds a new row from the current field values. The company column gets
        /// Globals.ID_COMPANY, not the ID_COMPANY property, so an object loaded under one company
        /// and inserted after the global changes lands under the new one. Database errors are not
        /// caught here and reach the caller unchanged.
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iRtdo;
            ListaParamsProc oPars = new ListaParamsProc();

            sSQL = "INSERT INTO SERV_DISCRE_EXPEDIENTE_TOTALES(ID_COMPANY, COD_EXPEDIENTE, TOTAL_BASE, TOTAL_IVA, TOTAL, TOTAL_IMPORTE) VALUES(@ID_COMPANY, @COD_EXPEDIENTE, @TOTAL_BASE, @TOTAL_IVA, @TOTAL, @TOTAL_IMPORTE);";
            oPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oPars.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
            oPars.Add("TOTAL_BASE", SqlDbType.Decimal, TOTAL_BASE);
            oPars.Add("TOTAL_IVA", SqlDbType.Decimal, TOTAL_IVA);
            oPars.Add("TOTAL", SqlDbType.Decimal, TOTAL);
            oPars.Add("TOTAL_IMPORTE", SqlDbType.Decimal, TOTAL_IMPORTE);

            iRtdo = InterfaceSQL.EjecutarComandoSQL(sSQL, oPars);
            return iRtdo;
        }
        
        /// <summary>
        /// Overwrites the amounts of the row matching Globals.ID_COMPANY and COD_EXPEDIENTE. The
        /// key columns are set to the same parameters the WHERE clause filters on, so they keep
        /// their values. If no row matches, the statement changes nothing, and Existe can tell
        /// beforehand whether Insert or Update applies.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iRtdo;
            ListaParamsProc oPars = new ListaParamsProc();

            sSQL = "UPDATE SERV_DISCRE_EXPEDIENTE_TOTALES SET ID_COMPANY=@ID_COMPANY, COD_EXPEDIENTE=@COD_EXPEDIENTE, TOTAL_BASE=@TOTAL_BASE, TOTAL_IVA=@TOTAL_IVA, TOTAL=@TOTAL, TOTAL_IMPORTE=@TOTAL_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_EXPEDIENTE=@COD_EXPEDIENTE;";
            oPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oPars.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
            oPars.Add("TOTAL_BASE", SqlDbType.Decimal, TOTAL_BASE);
            oPars.Add("TOTAL_IVA", SqlDbType.Decimal, TOTAL_IVA);
            oPars.Add("TOTAL", SqlDbType.Decimal, TOTAL);
            oPars.Add("TOTAL_IMPORTE", SqlDbType.Decimal, TOTAL_IMPORTE);

            iRtdo = InterfaceSQL.EjecutarComandoSQL(sSQL, oPars);
            return iRtdo;
        }
        
        /// <summary>
        /// Removes the row for Globals.ID_COMPANY and COD_EXPEDIENTE; only those two values matter,
        /// and the amounts are ignored.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iRtdo;
            ListaParamsProc oPars = new ListaParamsProc();

            sSQL = "DELETE FROM SERV_DISCRE_EXPEDIENTE_TOTALES WHERE ID_COMPANY=@ID_COMPANY AND COD_EXPEDIENTE=@COD_EXPEDIENTE;";
            oPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oPars.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);

            iRtdo = InterfaceSQL.EjecutarComandoSQL(sSQL, oPars);
            return iRtdo;
        }

        /// <summary>
        /// Copies each known column from the row into its property. It skips any column the row's
        /// table lacks and any value whose text is empty, which includes DBNull, so a SELECT of
        /// only some columns leaves the rest at their earlier values. Example: a row with
        /// TOTAL_BASE 100 and TOTAL_IVA DBNull sets TOTAL_BASE to 100 and leaves TOTAL_IVA at 0 on
        /// a fresh object.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_EXPEDIENTE") != -1)
                if (dr["COD_EXPEDIENTE"].ToString().Length > 0)
                    COD_EXPEDIENTE = Convert.ToInt32(dr["COD_EXPEDIENTE"]);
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

    public class ConsultaServicioDiscrecionalExpedienteTotales
    {
        private string _sOrigenError;

        public ConsultaServicioDiscrecionalExpedienteTotales()
        {
            Init();
        }

        private void Init()
        {
            // Type name used as a prefix on every rethrown query error, so messages show which
            // query class failed.
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns every totals row of the current company, with all columns. A failure is rethrown
        /// as a plain Exception whose message is the type name directly followed by the original
        /// message.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable oTabla;
            ListaParamsProc oPars = new ListaParamsProc();

            oPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                oTabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_DISCRE_EXPEDIENTE_TOTALES WHERE ID_COMPANY=@ID_COMPANY", oPars);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return oTabla;
        }

        public DataTable ConsultaFicha(int COD_EXPEDIENTE)
        {
            DataTable oTabla;
            ListaParamsProc oPars = new ListaParamsProc();
            
            try
            {

                oPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oPars.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
                oTabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_DISCRE_EXPEDIENTE_TOTALES WHERE ID_COMPANY=@ID_COMPANY AND COD_EXPEDIENTE=@COD_EXPEDIENTE;", oPars);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return oTabla;
        }

        /// <summary>
        /// Builds one entity per row of ConsultaGrid, in the order the query returns them; an empty
        /// table gives an empty list, not null.
        /// </summary>
        public List<ServicioDiscrecionalExpedienteTotales> CargarGrid()
        {
            ServicioDiscrecionalExpedienteTotales oServicioDiscrecionalExpedienteTotales;
            List<ServicioDiscrecionalExpedienteTotales> oLista = new List<ServicioDiscrecionalExpedienteTotales>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oServicioDiscrecionalExpedienteTotales = new ServicioDiscrecionalExpedienteTotales();
                oServicioDiscrecionalExpedienteTotales.LlenaDatos(dr);
                oLista.Add(oServicioDiscrecionalExpedienteTotales);
            }

            return oLista;
        }

        /// <summary>
        /// Fills a single entity from ConsultaFicha. With no match the result is a zeroed object
        /// rather than null, so use Existe to tell a missing record from one holding zeros. If
        /// several rows come back, the last one's values win.
        /// </summary>
        public ServicioDiscrecionalExpedienteTotales CargarFicha(int COD_EXPEDIENTE)
        {
            ServicioDiscrecionalExpedienteTotales oServicioDiscrecionalExpedienteTotales = new ServicioDiscrecionalExpedienteTotales();

            foreach (DataRow dr in ConsultaFicha(COD_EXPEDIENTE).Rows)
            {
                oServicioDiscrecionalExpedienteTotales.LlenaDatos(dr);
            }

            return oServicioDiscrecionalExpedienteTotales;
        }

        /// <summary>
        /// Reports whether a row exists for the current company and COD_EXPEDIENTE, selecting only
        /// ID_COMPANY since just the row count is checked.
        /// </summary>
        public bool Existe(int COD_EXPEDIENTE)
        {
            string sSQL;
            DataTable oTabla;
            ListaParamsProc oPars = new ListaParamsProc();
            
            sSQL = "SELECT ID_COMPANY FROM SERV_DISCRE_EXPEDIENTE_TOTALES WHERE ID_COMPANY=@ID_COMPANY AND COD_EXPEDIENTE=@COD_EXPEDIENTE;";
            oPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oPars.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);

            try
            {
                oTabla = InterfaceSQL.EjecutarConsultaSQL(sSQL, oPars);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            if (oTabla.Rows.Count == 0)
                return false;
            return true;
        }
    }
}
