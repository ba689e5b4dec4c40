/*
 * Stores and reads VEHICULO_COD_VEOSAT rows, each tying a vehicle code to a COD_VEOSAT text within
 * the company given by Globals.ID_COMPANY. VehiculoCodVeosat represents one row and persists it
 * with parameterized INSERT, UPDATE and DELETE keyed on company and vehicle code.
 * ConsultaVehiculoCodVeosat runs the SELECTs and converts rows into entities through LlenaDatos.
 * Its three Existe overloads test a vehicle code, a COD_VEOSAT value, or a COD_VEOSAT value used
 * by some other vehicle. Adding a column means editing both the SQL text and LlenaDatos.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Negocio
{
    /// <summary>
    /// In-memory copy of one row. Property setters do not touch the database; only Insert, Update
    /// and Delete do.
    /// </summary>
    public class VehiculoCodVeosat
    {
        private string _sOrigenError;
        #region Private members
        private int _COD_VEHICULO;
        private string _COD_VEOSAT;
        #endregion

        #region Propiedades
        public int COD_VEHICULO
        {
            get { return _COD_VEHICULO; }
            set { _COD_VEHICULO = value; }
        }
        public string COD_VEOSAT
        {
            get { return _COD_VEOSAT; }
            set { _COD_VEOSAT = value; }
        }
        #endregion

        public VehiculoCodVeosat()
        {
            Init();
        }

        /// <summary>
        /// Values kept when LlenaDatos skips a column: 0 for the vehicle code and string.Empty for
        /// COD_VEOSAT.
        /// </summary>
        private void Init()
        {
            _COD_VEHICULO = 0;
            _COD_VEOSAT = string.Empty;
        }

        /// <summary>
        /// Inserts the current values as a new row with no prior existence check. Exceptions from
        /// InterfaceSQL are not caught here.
        /// </summary>
        public int Insert()
        {
            string sSql;
            int iRes;
            ListaParamsProc lColParams = new ListaParamsProc();

            sSql = "INSERT INTO VEHICULO_COD_VEOSAT(ID_COMPANY, COD_VEHICULO, COD_VEOSAT) VALUES(@ID_COMPANY, @COD_VEHICULO, @COD_VEOSAT);";
            lColParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lColParams.Add("COD_VEHICULO", System.Data.SqlDbType.Int, COD_VEHICULO);
            lColParams.Add("COD_VEOSAT", System.Data.SqlDbType.VarChar, COD_VEOSAT);
            iRes = InterfaceSQL.EjecutarComandoSQL(sSql, lColParams);
            return iRes;
        }

        public int Update()
        {
            string sSql;
            int iRes;
            ListaParamsProc lColParams = new ListaParamsProc();

            // The SET clause rewrites ID_COMPANY and COD_VEHICULO with the same parameters the
            // WHERE clause matches on, so only COD_VEOSAT actually changes. The target row is the
            // one with this object's vehicle code.
            sSql = "UPDATE VEHICULO_COD_VEOSAT SET ID_COMPANY=@ID_COMPANY, COD_VEHICULO=@COD_VEHICULO, COD_VEOSAT=@COD_VEOSAT WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
            lColParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lColParams.Add("COD_VEHICULO", System.Data.SqlDbType.Int, COD_VEHICULO);
            lColParams.Add("COD_VEOSAT", System.Data.SqlDbType.VarChar, COD_VEOSAT);
            iRes = InterfaceSQL.EjecutarComandoSQL(sSql, lColParams);
            return iRes;
        }

        public int Delete()
        {
            string sSql;
            int iRes;
            ListaParamsProc lColParams = new ListaParamsProc();

            // The row is chosen by current company and COD_VEHICULO alone.
            sSql = "DELETE FROM VEHICULO_COD_VEOSAT WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
            lColParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lColParams.Add("COD_VEHICULO", System.Data.SqlDbType.Int, COD_VEHICULO);
            iRes = InterfaceSQL.EjecutarComandoSQL(sSql, lColParams);
            return iRes;
        }

        /// <summary>
        /// Each column is assigned only when present in the row's table and non-empty as text. A
        /// DBNull COD_VEOSAT turns into "" and so keeps the prior value, string.Empty on a new
        /// object.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1) if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
            if (dr.Table.Columns.IndexOf("COD_VEOSAT") != -1) if (dr["COD_VEOSAT"].ToString().Length > 0) COD_VEOSAT = Convert.ToString(dr["COD_VEOSAT"]);
        }
    }

    /// <summary>
    /// Read-only access to the table, always filtered by Globals.ID_COMPANY.
    /// </summary>
    public class ConsultaVehiculoCodVeosat
    {
        private string _sOrigenError;

        public ConsultaVehiculoCodVeosat()
        {
            Init();
        }

        private void Init()
        {
            // Full type name, later prepended to error messages.
            _sOrigenError = this.GetType().ToString();
        }

        public DataTable ConsultaGrid()
        {
            DataTable rTablaResultados;
            ListaParamsProc lColParams = new ListaParamsProc();

            lColParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                rTablaResultados = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_VEOSAT WHERE ID_COMPANY=@ID_COMPANY", lColParams);
            }
            catch (Exception oException)
            {
                // Rethrows as a new plain Exception: type name plus original message, joined
                // without a separator, with the original exception dropped.
                throw new Exception(_sOrigenError + oException.Message);
            }

            return rTablaResultados;
        }

        public DataTable ConsultaFicha(int COD_VEHICULO)
        {
            DataTable rTablaResultados;
            ListaParamsProc lColParams = new ListaParamsProc();

            try
            {
                lColParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lColParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
                rTablaResultados = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_VEOSAT WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;", lColParams);

            }
            catch (Exception oException)
            {
                throw new Exception(_sOrigenError + oException.Message);
            }
            return rTablaResultados;
        }

        /// <summary>
        /// Creates a separate entity for every row returned; zero rows yields an empty list.
        /// </summary>
        public List<VehiculoCodVeosat> CargarGrid()
        {
            VehiculoCodVeosat oController;
            List<VehiculoCodVeosat> lColItems = new List<VehiculoCodVeosat>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oController = new VehiculoCodVeosat();
                oController.LlenaDatos(dr);
                lColItems.Add(oController);
            }

            return lColItems;
        }

        public VehiculoCodVeosat CargarFicha(int COD_VEHICULO)
        {
            VehiculoCodVeosat oController = new VehiculoCodVeosat();

            // No match leaves the defaults, so COD_VEHICULO 0 comes back. With multiple matches
            // the last row's non-empty columns win.
            foreach (DataRow dr in ConsultaFicha(COD_VEHICULO).Rows)
            {
                oController.LlenaDatos(dr);
            }

            return oController;
        }

        /// <summary>
        /// True when the current company has at least one row for this vehicle code.
        /// </summary>
        public bool Existe(int COD_VEHICULO)
        {
            string sSql;
            DataTable rTablaResultados;
            ListaParamsProc lColParams = new ListaParamsProc();

            sSql = "SELECT COD_VEHICULO FROM VEHICULO_COD_VEOSAT WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
            lColParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lColParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            try
            {
                rTablaResultados = InterfaceSQL.EjecutarConsultaSQL(sSql, lColParams);
            }
            catch (Exception oException)
            {
                throw new Exception(_sOrigenError + oException.Message);
            }

            if (rTablaResultados.Rows.Count == 0) return false;
            else return true;
        }

        /// <summary>
        /// Searches the code over every vehicle of the company. Example: "V9" stored for vehicle 3
        /// makes Existe("V9") true.
        /// </summary>
        public bool Existe(string COD_VEOSAT)
        {
            string sSql;
            DataTable rTablaResultados;
            ListaParamsProc lColParams = new ListaParamsProc();

            sSql = "SELECT COD_VEOSAT FROM VEHICULO_COD_VEOSAT WHERE ID_COMPANY=@ID_COMPANY AND COD_VEOSAT=@COD_VEOSAT;";
            lColParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lColParams.Add("COD_VEOSAT", SqlDbType.VarChar, COD_VEOSAT);

            try
            {
                rTablaResultados = InterfaceSQL.EjecutarConsultaSQL(sSql, lColParams);
            }
            catch (Exception oException)
            {
                throw new Exception(_sOrigenError + oException.Message);
            }

            if (rTablaResultados.Rows.Count == 0) return false;
            else return true;
        }

        /// <summary>
        /// Leaves out the row of the given vehicle, so it reports a code held by a different
        /// vehicle only. Example: "V9" stored only for vehicle 3 gives false for ("V9", 3) and true
        /// for ("V9", 4).
        /// </summary>
        public bool Existe(string COD_VEOSAT, int COD_VEHICULO)
        {
            string sSql;
            DataTable rTablaResultados;
            ListaParamsProc lColParams = new ListaParamsProc();

            sSql = "SELECT COD_VEOSAT FROM VEHICULO_COD_VEOSAT WHERE ID_COMPANY=@ID_COMPANY AND COD_VEOSAT=@COD_VEOSAT AND COD_VEHICULO != @COD_VEHICULO;";
            lColParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lColParams.Add("COD_VEOSAT", SqlDbType.VarChar, COD_VEOSAT);
            lColParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            try
            {
                rTablaResultados = InterfaceSQL.EjecutarConsultaSQL(sSql, lColParams);
            }
            catch (Exception oException)
            {
                throw new Exception(_sOrigenError + oException.Message);
            }

            if (rTablaResultados.Rows.Count == 0) return false;
            else return true;
        }

    }
}
