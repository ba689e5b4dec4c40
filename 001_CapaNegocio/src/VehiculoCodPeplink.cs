/*
 * Reads and writes VEHICULO_COD_PEPLINK rows for the company in Globals.ID_COMPANY, each pairing a
 * vehicle code with organization, group and device texts. VehiculoCodPeplink holds one row and
 * saves it through parameterized INSERT, UPDATE and DELETE statements keyed on company and vehicle
 * code. ConsultaVehiculoCodPeplink runs the SELECTs, and turns rows into VehiculoCodPeplink
 * objects through LlenaDatos. A new column must therefore be added both to the SQL text and to
 * LlenaDatos. Every statement filters on, or stores, Globals.ID_COMPANY, so it must be set before
 * any call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Negocio
{
    /// <summary>
    /// One row in memory. Setting a property changes nothing in the database until Insert, Update
    /// or Delete runs.
    /// </summary>
    public class VehiculoCodPeplink
    {
        private string _sOrigenError;
        #region Private members
        private int _COD_VEHICULO;
        private string _ORGANIZATION;
        private string _GRUPO;
        private string _DEVICE;
        #endregion

        #region Propiedades
        public int COD_VEHICULO
        {
            get { return _COD_VEHICULO; }
            set { _COD_VEHICULO = value; }
        }
        public string ORGANIZATION
        {
            get { return _ORGANIZATION; }
            set { _ORGANIZATION = value; }
        }
        public string GRUPO
        {
            get { return _GRUPO; }
            set { _GRUPO = value; }
        }
        public string DEVICE
        {
            get { return _DEVICE; }
            set { _DEVICE = value; }
        }
        #endregion

        public VehiculoCodPeplink()
        {
            Init();
        }

        /// <summary>
        /// These defaults survive for any column that LlenaDatos skips: 0 for the vehicle code and
        /// string.Empty for the three texts.
        /// </summary>
        private void Init()
        {
            _COD_VEHICULO = 0;
            _ORGANIZATION = string.Empty;
            _GRUPO = string.Empty;
            _DEVICE = string.Empty;
        }

        /// <summary>
        /// Saves the current property values as a new row. No existence check is made here, and
        /// exceptions from InterfaceSQL reach the caller unwrapped. The returned int is passed
        /// straight through from EjecutarComandoSQL.
        /// </summary>
        public int Insert()
        {
            string sSql;
            int iRes;
            ListaParamsProc lColParams = new ListaParamsProc();

            sSql = "INSERT INTO VEHICULO_COD_PEPLINK(ID_COMPANY, COD_VEHICULO, ORGANIZATION, GRUPO, DEVICE) " +
                "VALUES(@ID_COMPANY, @COD_VEHICULO, @ORGANIZATION, @GRUPO, @DEVICE);";
            lColParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lColParams.Add("COD_VEHICULO", System.Data.SqlDbType.Int, COD_VEHICULO);
            lColParams.Add("ORGANIZATION", System.Data.SqlDbType.VarChar, ORGANIZATION);
            lColParams.Add("GRUPO", System.Data.SqlDbType.VarChar, GRUPO);
            lColParams.Add("DEVICE", System.Data.SqlDbType.VarChar, DEVICE);
            iRes = InterfaceSQL.EjecutarComandoSQL(sSql, lColParams);
            return iRes;
        }

        public int Update()
        {
            string sSql;
            int iRes;
            ListaParamsProc lColParams = new ListaParamsProc();

            // The same @COD_VEHICULO feeds both SET and WHERE, so the key never changes. The row
            // updated is the one with this object's vehicle code, and only ORGANIZATION, GRUPO and
            // DEVICE receive new values.
            sSql = "UPDATE VEHICULO_COD_PEPLINK SET COD_VEHICULO = @COD_VEHICULO, ORGANIZATION = @ORGANIZATION, " +
                "GRUPO = @GRUPO, DEVICE = @DEVICE WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO;";
            lColParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lColParams.Add("COD_VEHICULO", System.Data.SqlDbType.Int, COD_VEHICULO);
            lColParams.Add("ORGANIZATION", System.Data.SqlDbType.VarChar, ORGANIZATION);
            lColParams.Add("GRUPO", System.Data.SqlDbType.VarChar, GRUPO);
            lColParams.Add("DEVICE", System.Data.SqlDbType.VarChar, DEVICE);
            iRes = InterfaceSQL.EjecutarComandoSQL(sSql, lColParams);
            return iRes;
        }

        public int Delete()
        {
            string sSql;
            int iRes;
            ListaParamsProc lColParams = new ListaParamsProc();

            sSql = "DELETE FROM VEHICULO_COD_PEPLINK WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO;";
            lColParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lColParams.Add("COD_VEHICULO", System.Data.SqlDbType.Int, COD_VEHICULO);
            iRes = InterfaceSQL.EjecutarComandoSQL(sSql, lColParams);
            return iRes;
        }

        /// <summary>
        /// Skips any column the row's table lacks and any value whose text is empty. For example, a
        /// DBNull DEVICE gives "" from ToString(), so DEVICE keeps its previous value, which is
        /// string.Empty after construction.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1) if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
            if (dr.Table.Columns.IndexOf("ORGANIZATION") != -1) if (dr["ORGANIZATION"].ToString().Length > 0) ORGANIZATION = Convert.ToString(dr["ORGANIZATION"]);
            if (dr.Table.Columns.IndexOf("GRUPO") != -1) if (dr["GRUPO"].ToString().Length > 0) GRUPO = Convert.ToString(dr["GRUPO"]);
            if (dr.Table.Columns.IndexOf("DEVICE") != -1) if (dr["DEVICE"].ToString().Length > 0) DEVICE = Convert.ToString(dr["DEVICE"]);
        }
    }

    /// <summary>
    /// Read side of the table. Every query here is limited to Globals.ID_COMPANY.
    /// </summary>
    public class ConsultaVehiculoCodPeplink
    {
        private string _sOrigenError;

        public ConsultaVehiculoCodPeplink()
        {
            Init();
        }

        private void Init()
        {
            // Holds the full type name, which is used as the prefix of rethrown error messages.
            _sOrigenError = this.GetType().ToString();
        }

        public DataTable ConsultaGrid()
        {
            DataTable rTablaResultados;
            ListaParamsProc lColParams = new ListaParamsProc();

            lColParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                rTablaResultados = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_PEPLINK WHERE ID_COMPANY = @ID_COMPANY", lColParams);
            }
            catch (Exception oException)
            {
                // The new message is the type name followed directly by the original message, with
                // no separator. Only the text is kept; the original exception is not attached.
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
                rTablaResultados = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_PEPLINK WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO;", lColParams);

            }
            catch (Exception oException)
            {
                throw new Exception(_sOrigenError + oException.Message);
            }
            return rTablaResultados;
        }

        /// <summary>
        /// Builds one new object per row. An empty result gives an empty list.
        /// </summary>
        public List<VehiculoCodPeplink> CargarGrid()
        {
            VehiculoCodPeplink oController;
            List<VehiculoCodPeplink> lColItems = new List<VehiculoCodPeplink>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oController = new VehiculoCodPeplink();
                oController.LlenaDatos(dr);
                lColItems.Add(oController);
            }

            return lColItems;
        }

        public VehiculoCodPeplink CargarFicha(int COD_VEHICULO)
        {
            VehiculoCodPeplink oController = new VehiculoCodPeplink();

            // If no row matches, the Init defaults remain, so COD_VEHICULO comes back as 0. If
            // several rows match, each later row overwrites the non-empty columns set by earlier
            // ones.
            foreach (DataRow dr in ConsultaFicha(COD_VEHICULO).Rows)
            {
                oController.LlenaDatos(dr);
            }

            return oController;
        }

        /// <summary>
        /// Only the row count matters; the selected ID_COMPANY value is never read.
        /// </summary>
        public bool Existe(int COD_VEHICULO)
        {
            string sSql;
            DataTable rTablaResultados;
            ListaParamsProc lColParams = new ListaParamsProc();

            sSql = "SELECT ID_COMPANY FROM VEHICULO_COD_PEPLINK WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO;";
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

    }
}
