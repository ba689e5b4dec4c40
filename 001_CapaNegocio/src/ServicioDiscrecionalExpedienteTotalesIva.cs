/*
 * Keeps per-IVA-code breakdowns of an expediente's totals in SERV_DISCRE_EXPEDIENTE_TOTALES_IVA:
 * one row per company, COD_EXPEDIENTE and COD_IVA, each with a base and an IVA amount.
 * ServicioDiscrecionalExpedienteTotalesIva saves its own row through
 * InterfaceSQL.EjecutarComandoSQL. ConsultaServicioDiscrecionalExpedienteTotalesIva reads through
 * InterfaceSQL.EjecutarConsultaSQL, either rebuilding entities with LlenaDatos or returning a
 * display table joined to IVA for the rate. The company always comes from Globals.ID_COMPANY at
 * call time, never from the entity's ID_COMPANY property.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ServicioDiscrecionalExpedienteTotalesIva
    {
        private string _sOrigenError;
        private int _ID_COMPANY;
        private int _COD_EXPEDIENTE;
        private int _COD_IVA;
        private decimal _IMPORTE_BASE;
        private decimal _IMPORTE_IVA;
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

        public int COD_IVA
        {
            get
            {
                return _COD_IVA;
            }
            set
            {
                _COD_IVA = value;
            }
        }

        public decimal IMPORTE_BASE
        {
            get
            {
                return _IMPORTE_BASE;
            }
            set
            {
                _IMPORTE_BASE = value;
            }
        }

        public decimal IMPORTE_IVA
        {
            get
            {
                return _IMPORTE_IVA;
            }
            set
            {
                _IMPORTE_IVA = value;
            }
        }

        public ServicioDiscrecionalExpedienteTotalesIva()
        {
            Init();
        }

        /// <summary>
        /// All fields start at zero. LlenaDatos leaves a field at zero when its column is absent or
        /// null, and CargarFicha returns this state when nothing matches.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_EXPEDIENTE = 0;
            _COD_IVA = 0;
            _IMPORTE_BASE = 0;
            _IMPORTE_IVA = 0;
        }

        /// <summary>
        /// Adds a row from COD_EXPEDIENTE, COD_IVA and both amounts, with the company taken from
        /// Globals.ID_COMPANY rather than the ID_COMPANY property. Errors from the database are not
        /// caught and reach the caller as thrown.
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iRtdo;
            ListaParamsProc oPars = new ListaParamsProc();

            sSQL = "INSERT INTO SERV_DISCRE_EXPEDIENTE_TOTALES_IVA(ID_COMPANY, COD_EXPEDIENTE, COD_IVA, IMPORTE_BASE, IMPORTE_IVA) VALUES(@ID_COMPANY, @COD_EXPEDIENTE, @COD_IVA, @IMPORTE_BASE, @IMPORTE_IVA);";
            oPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oPars.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
            oPars.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            oPars.Add("IMPORTE_BASE", SqlDbType.Decimal, IMPORTE_BASE);
            oPars.Add("IMPORTE_IVA", SqlDbType.Decimal, IMPORTE_IVA);

            iRtdo = InterfaceSQL.EjecutarComandoSQL(sSQL, oPars);
            return iRtdo;
        }
        
        /// <summary>
        /// Rewrites IMPORTE_BASE and IMPORTE_IVA of the row matched by company, COD_EXPEDIENTE and
        /// COD_IVA. The three key columns are set to their own filter values, so changing COD_IVA
        /// here targets a different row instead of renaming the code.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iRtdo;
            ListaParamsProc oPars = new ListaParamsProc();

            sSQL = "UPDATE SERV_DISCRE_EXPEDIENTE_TOTALES_IVA SET ID_COMPANY=@ID_COMPANY, COD_EXPEDIENTE=@COD_EXPEDIENTE, COD_IVA=@COD_IVA, IMPORTE_BASE=@IMPORTE_BASE, IMPORTE_IVA=@IMPORTE_IVA WHERE ID_COMPANY=@ID_COMPANY AND COD_EXPEDIENTE=@COD_EXPEDIENTE AND COD_IVA=@COD_IVA;";
            oPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oPars.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
            oPars.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            oPars.Add("IMPORTE_BASE", SqlDbType.Decimal, IMPORTE_BASE);
            oPars.Add("IMPORTE_IVA", SqlDbType.Decimal, IMPORTE_IVA);

            iRtdo = InterfaceSQL.EjecutarComandoSQL(sSQL, oPars);
            return iRtdo;
        }
        
        /// <summary>
        /// Deletes just the one IVA line for this COD_EXPEDIENTE and COD_IVA; other codes of the
        /// same expediente stay.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iRtdo;
            ListaParamsProc oPars = new ListaParamsProc();

            sSQL = "DELETE FROM SERV_DISCRE_EXPEDIENTE_TOTALES_IVA WHERE ID_COMPANY=@ID_COMPANY AND COD_EXPEDIENTE=@COD_EXPEDIENTE AND COD_IVA=@COD_IVA;";
            oPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oPars.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
            oPars.Add("COD_IVA", SqlDbType.Int, COD_IVA);

            iRtdo = InterfaceSQL.EjecutarComandoSQL(sSQL, oPars);
            return iRtdo;
        }

        /// <summary>
        /// A column is copied only if the row's table has it and its text is non-empty, so DBNull
        /// or an absent column leaves the property unchanged. Example: a row with COD_IVA 3 and
        /// IMPORTE_IVA DBNull sets COD_IVA to 3 and keeps IMPORTE_IVA at 0.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_EXPEDIENTE") != -1)
                if (dr["COD_EXPEDIENTE"].ToString().Length > 0)
                    COD_EXPEDIENTE = Convert.ToInt32(dr["COD_EXPEDIENTE"]);
            if (dr.Table.Columns.IndexOf("COD_IVA") != -1)
                if (dr["COD_IVA"].ToString().Length > 0)
                    COD_IVA = Convert.ToInt32(dr["COD_IVA"]);
            if (dr.Table.Columns.IndexOf("IMPORTE_BASE") != -1)
                if (dr["IMPORTE_BASE"].ToString().Length > 0)
                    IMPORTE_BASE = Convert.ToDecimal(dr["IMPORTE_BASE"]);
            if (dr.Table.Columns.IndexOf("IMPORTE_IVA") != -1)
                if (dr["IMPORTE_IVA"].ToString().Length > 0)
                IMPORTE_IVA = Convert.ToDecimal(dr["IMPORTE_IVA"]);
        }

    }

    public class ConsultaServicioDiscrecionalExpedienteTotalesIva
    {
        private string _sOrigenError;

        public ConsultaServicioDiscrecionalExpedienteTotalesIva()
        {
            Init();
        }

        private void Init()
        {
            // Type name put in front of each rethrown query error message.
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Lists the IVA lines of one expediente for display: the base, the rate POR_IVA from the
        /// IVA table, and the IVA amount. The inner join matches on company and COD_IVA, so a line
        /// whose code has no IVA row for that company is left out. COD_IVA itself is not selected,
        /// so these rows cannot be fed to LlenaDatos to rebuild keys. Failures are rethrown with
        /// the type name prefixed.
        /// </summary>
        public DataTable ConsultaGrid(int CodExpediente)
        {
            DataTable oTabla;
            ListaParamsProc oPars = new ListaParamsProc();

            oPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oPars.Add("COD_EXPEDIENTE", SqlDbType.Int, CodExpediente);
            string sSQL = "SELECT S.IMPORTE_BASE, I.POR_IVA, S.IMPORTE_IVA FROM SERV_DISCRE_EXPEDIENTE_TOTALES_IVA S " +
                "JOIN IVA I ON (S.ID_COMPANY=I.ID_COMPANY AND S.COD_IVA=I.COD_IVA) " +
                "WHERE S.ID_COMPANY=@ID_COMPANY AND S.COD_EXPEDIENTE=@COD_EXPEDIENTE ";
            try
            {
                oTabla = InterfaceSQL.EjecutarConsultaSQL(sSQL, oPars);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return oTabla;
        }

        /// <summary>
        /// Returns all columns of the rows keyed by company, COD_EXPEDIENTE and COD_IVA; zero rows
        /// means no such line.
        /// </summary>
        public DataTable ConsultaFicha(int COD_EXPEDIENTE, int COD_IVA)
        {
            DataTable oTabla;
            ListaParamsProc oPars = new ListaParamsProc();
            
            try
            {

                oPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oPars.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
                oPars.Add("COD_IVA", SqlDbType.Int, COD_IVA);
                oTabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_DISCRE_EXPEDIENTE_TOTALES_IVA WHERE ID_COMPANY=@ID_COMPANY AND COD_EXPEDIENTE=@COD_EXPEDIENTE AND COD_IVA=@COD_IVA;", oPars);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return oTabla;
        }
        
        /// <summary>
        /// Fills one entity from ConsultaFicha. With no row the result is the zeroed object, not
        /// null, and with several rows the last one wins; Existe tells an absent line apart from
        /// one that holds zeros.
        /// </summary>
        public ServicioDiscrecionalExpedienteTotalesIva CargarFicha(int COD_EXPEDIENTE, int COD_IVA)
        {
            ServicioDiscrecionalExpedienteTotalesIva oServicioDiscrecionalExpedienteTotalesIva = new ServicioDiscrecionalExpedienteTotalesIva();

            foreach (DataRow dr in ConsultaFicha(COD_EXPEDIENTE, COD_IVA).Rows)
            {
                oServicioDiscrecionalExpedienteTotalesIva.LlenaDatos(dr);
            }

            return oServicioDiscrecionalExpedienteTotalesIva;
        }

        /// <summary>
        /// True when at least one row matches company, COD_EXPEDIENTE and COD_IVA; only the row
        /// count of the result is used.
        /// </summary>
        public bool Existe(int COD_EXPEDIENTE, int COD_IVA)
        {
            string sSQL;
            DataTable oTabla;
            ListaParamsProc oPars = new ListaParamsProc();
            
            sSQL = "SELECT ID_COMPANY FROM SERV_DISCRE_EXPEDIENTE_TOTALES_IVA WHERE ID_COMPANY=@ID_COMPANY AND COD_EXPEDIENTE=@COD_EXPEDIENTE AND COD_IVA=@COD_IVA;";
            oPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oPars.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
            oPars.Add("COD_IVA", SqlDbType.Int, COD_IVA);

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
