/*
 * Keeps, per company in Globals.ID_COMPANY, the VEHICULO_COD_TOMTOM link between a vehicle code
 * and one COD_TOMTOM text. VehiculoCodTomtom carries one row and saves it with parameterized
 * INSERT, UPDATE and DELETE statements keyed on company plus vehicle code.
 * ConsultaVehiculoCodTomtom reads rows and maps them through LlenaDatos into entity objects. It
 * also offers three Existe checks: by vehicle, by code, and by code held by a different vehicle.
 * Any new column needs changes both in the SQL strings and in LlenaDatos.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Negocio
{
    /// <summary>
    /// Properties are plain fields; the database changes only through Insert, Update or Delete.
    /// </summary>
    public class VehiculoCodTomtom
    {
        private string _sOrigenError;
        #region Private members
        private int _COD_VEHICULO;
        private string _COD_TOMTOM;
        #endregion

        #region Propiedades
        public int COD_VEHICULO
        {
            get { return _COD_VEHICULO; }
            set { _COD_VEHICULO = value; }
        }
        public string COD_TOMTOM
        {
            get { return _COD_TOMTOM; }
            set { _COD_TOMTOM = value; }
        }
        #endregion

        public VehiculoCodTomtom()
        {
            Init();
        }

        /// <summary>
        /// Defaults that remain whenever LlenaDatos finds a column missing or empty: 0 and
        /// string.Empty.
        /// </summary>
        private void Init()
        {
            _COD_VEHICULO = 0;
            _COD_TOMTOM = string.Empty;
        }

        /// <summary>
        /// Writes a new row from the current properties without checking for an existing one.
        /// Database exceptions propagate to the caller unchanged.
        /// </summary>
        public int Insert()
        {
            string sSql;
            int iRes;
            ListaParamsProc lColParams = new ListaParamsProc();

            sSql = "INSERT INTO VEHICULO_COD_TOMTOM(ID_COMPANY, COD_VEHICULO, COD_TOMTOM) VALUES(@ID_COMPANY, @COD_VEHICULO, @COD_TOMTOM);";
            lColParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lColParams.Add("COD_VEHICULO", System.Data.SqlDbType.Int, COD_VEHICULO);
            lColParams.Add("COD_TOMTOM", System.Data.SqlDbType.VarChar, COD_TOMTOM);
            iRes = InterfaceSQL.EjecutarComandoSQL(sSql, lColParams);
            return iRes;
        }

        public int Update()
        {
            string sSql;
            int iRes;
            ListaParamsProc lColParams = new ListaParamsProc();

            // ID_COMPANY and COD_VEHICULO are set to the same parameter values used in WHERE, so
            // they stay as they are. In effect only COD_TOMTOM changes, on the row whose vehicle
            // code equals this object's.
            sSql = "UPDATE VEHICULO_COD_TOMTOM SET ID_COMPANY=@ID_COMPANY, COD_VEHICULO=@COD_VEHICULO, COD_TOMTOM=@COD_TOMTOM WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
            lColParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lColParams.Add("COD_VEHICULO", System.Data.SqlDbType.Int, COD_VEHICULO);
            lColParams.Add("COD_TOMTOM", System.Data.SqlDbType.VarChar, COD_TOMTOM);
            iRes = InterfaceSQL.EjecutarComandoSQL(sSql, lColParams);
            return iRes;
        }

        public int Delete()
        {
            string sSql;
            int iRes;
            ListaParamsProc lColParams = new ListaParamsProc();

            // Only COD_VEHICULO and the current company decide which row is removed; COD_TOMTOM is
            // ignored.
            sSql = "DELETE FROM VEHICULO_COD_TOMTOM WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
            lColParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lColParams.Add("COD_VEHICULO", System.Data.SqlDbType.Int, COD_VEHICULO);
            iRes = InterfaceSQL.EjecutarComandoSQL(sSql, lColParams);
            return iRes;
        }

        /// <summary>
        /// A column is copied only if the table has it and its text is non-empty. A DBNull
        /// COD_TOMTOM yields "" and leaves the property untouched. A row from a query with fewer
        /// columns fills just the ones it has.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1) if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
            if (dr.Table.Columns.IndexOf("COD_TOMTOM") != -1) if (dr["COD_TOMTOM"].ToString().Length > 0) COD_TOMTOM = Convert.ToString(dr["COD_TOMTOM"]);
        }
    }

    /// <summary>
    /// Query side: returns raw DataTables or entity objects, and answers existence checks, always
    /// within Globals.ID_COMPANY.
    /// </summary>
    public class ConsultaVehiculoCodTomtom
    {
        private string _sOrigenError;

        public ConsultaVehiculoCodTomtom()
        {
            Init();
        }

        private void Init()
        {
            // Full type name, used as the error-message prefix.
            _sOrigenError = this.GetType().ToString();
        }

        public DataTable ConsultaGrid()
        {
            DataTable rTablaResultados;
            ListaParamsProc lColParams = new ListaParamsProc();

            lColParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                rTablaResultados = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_TOMTOM WHERE ID_COMPANY=@ID_COMPANY", lColParams);
            }
            catch (Exception oException)
            {
                // Replaces the exception with a plain one whose message is the type name
                // immediately followed by the original text. The original exception object is not
                // kept.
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
                rTablaResultados = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_TOMTOM WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;", lColParams);

            }
            catch (Exception oException)
            {
                throw new Exception(_sOrigenError + oException.Message);
            }
            return rTablaResultados;
        }

        /// <summary>
        /// One fresh entity per row of ConsultaGrid, so no state carries over between rows. No rows
        /// gives an empty list.
        /// </summary>
        public List<VehiculoCodTomtom> CargarGrid()
        {
            VehiculoCodTomtom oController;
            List<VehiculoCodTomtom> lColItems = new List<VehiculoCodTomtom>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oController = new VehiculoCodTomtom();
                oController.LlenaDatos(dr);
                lColItems.Add(oController);
            }

            return lColItems;
        }

        public VehiculoCodTomtom CargarFicha(int COD_VEHICULO)
        {
            VehiculoCodTomtom oController = new VehiculoCodTomtom();

            // With no matching row the result holds the defaults (COD_VEHICULO 0). With several,
            // later rows overwrite earlier non-empty values.
            foreach (DataRow dr in ConsultaFicha(COD_VEHICULO).Rows)
            {
                oController.LlenaDatos(dr);
            }

            return oController;
        }

        /// <summary>
        /// True as soon as at least one row for this vehicle code exists in the current company.
        /// </summary>
        public bool Existe(int COD_VEHICULO)
        {
            string sSql;
            DataTable rTablaResultados;
            ListaParamsProc lColParams = new ListaParamsProc();

            sSql = "SELECT COD_VEHICULO FROM VEHICULO_COD_TOMTOM WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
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
        /// Looks up the code across all vehicles of the company. Example: if "X1" is linked to
        /// vehicle 5, Existe("X1") is true whatever vehicle is being edited.
        /// </summary>
        public bool Existe(string COD_TOMTOM)
        {
            string sSql;
            DataTable rTablaResultados;
            ListaParamsProc lColParams = new ListaParamsProc();

            sSql = "SELECT COD_TOMTOM FROM VEHICULO_COD_TOMTOM WHERE ID_COMPANY=@ID_COMPANY AND COD_TOMTOM=@COD_TOMTOM;";
            lColParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lColParams.Add("COD_TOMTOM", SqlDbType.VarChar, COD_TOMTOM);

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
        /// Ignores the row of the given vehicle, so it is true only when another vehicle of the
        /// company holds the code. Example: "X1" on vehicle 5 only gives false for (“X1”, 5) and
        /// true for (“X1”, 8).
        /// </summary>
        public bool Existe(string COD_TOMTOM, int COD_VEHICULO)
        {
            string sSql;
            DataTable rTablaResultados;
            ListaParamsProc lColParams = new ListaParamsProc();

            sSql = "SELECT COD_TOMTOM FROM VEHICULO_COD_TOMTOM WHERE ID_COMPANY=@ID_COMPANY AND COD_TOMTOM=@COD_TOMTOM AND COD_VEHICULO != @COD_VEHICULO;";
            lColParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lColParams.Add("COD_TOMTOM", SqlDbType.VarChar, COD_TOMTOM);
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
