/*
 * Holds one row of CONDUCTOR_LAVADO, keyed by company, driver code and date, with a text field and
 * an optional image. It writes that row through InterfaceSQL inside the transaction TRANS
 * inherited from ObjetoTransaccional. Callers fill the properties, either directly or from a
 * DataRow with LlenaDatos, then call Insert, Update or Delete. Each of these builds a fresh
 * parameter list and returns the value given back by EjecutarComandoSQL. The company parameter
 * always comes from Globals.ID_COMPANY, not from the ID_COMPANY property, so a company value
 * loaded from a row is not what gets written.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;

namespace Capa_Negocio
{
    public class ConductorLavado : ObjetoTransaccional
    {
        private string _sOrigenError;  // El objeto se utiliza para conservar el origen del error para futuros análisis


        #region Atributos
        private int _ID_COMPANY;
        public int ID_COMPANY{
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        private int _COD_CONDUCTOR;
        public int COD_CONDUCTOR{
            get { return _COD_CONDUCTOR; }
            set { _COD_CONDUCTOR = value; }
        }
        private DateTime _FECHA;
        public DateTime FECHA{
            get { return _FECHA; }
            set { _FECHA = value; }
        }
        private string _DATOS;
        public string DATOS{
            get { return _DATOS; }
            set { _DATOS = value; }
        }
        private Image _FIRMA;
        public Image FIRMA
        {
            get { return _FIRMA; }
            set { _FIRMA = value; }
        }
        #endregion Atributos

        #region Constructores
        public ConductorLavado()
        {
            Init(); // Constructor estandar
        }
        /// <summary>
        /// DateTime.MinValue marks an unset date, which Insert and Update turn into a database
        /// NULL; DATOS and FIRMA start as null.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = Globals.ID_COMPANY;
            _COD_CONDUCTOR = 0;
            _FECHA = DateTime.MinValue;
        }
        #endregion Constructores

        #region operaciones
        public int Insert()
        {
            string sCommandSQL;
            int iResult;
            ListaParamsProc Param = new ListaParamsProc();

            sCommandSQL = "INSERT INTO CONDUCTOR_LAVADO(ID_COMPANY, COD_CONDUCTOR, FECHA, DATOS) " +
            "VALUES(@ID_COMPANY, @COD_CONDUCTOR, @FECHA, @DATOS);";
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            // An unset date is sent as DBNull typed Date, while a set one is sent as DateTime with
            // its time part kept.
            if (FECHA == DateTime.MinValue) Param.Add("FECHA", SqlDbType.Date, DBNull.Value);
                else Param.Add("FECHA", SqlDbType.DateTime, FECHA);
            Param.Add("DATOS", SqlDbType.NVarChar, DATOS);
         
            iResult = InterfaceSQL.EjecutarComandoSQL(sCommandSQL, Param, TRANS);

            return iResult;
        }
        public int Update()
        {
            string sCommandSQL;
            int iResult;
            ListaParamsProc Param = new ListaParamsProc();

            // The key columns are SET from the same parameters that the WHERE clause matches on,
            // so they cannot change here and in effect only DATOS is rewritten; the result is 0
            // when no row matches company, driver and date.
            sCommandSQL = "UPDATE CONDUCTOR_LAVADO SET ID_COMPANY=@ID_COMPANY, COD_CONDUCTOR=@COD_CONDUCTOR, FECHA=@FECHA, DATOS=@DATOS " +
            "WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND FECHA=@FECHA;";
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            if (FECHA == DateTime.MinValue) Param.Add("FECHA", SqlDbType.Date, DBNull.Value);
                else Param.Add("FECHA", SqlDbType.DateTime, FECHA);
            Param.Add("DATOS", SqlDbType.NVarChar, DATOS);
         
            iResult = InterfaceSQL.EjecutarComandoSQL(sCommandSQL, Param, TRANS);

            return iResult;
        }
        public int Delete()
        {
            string sCommandSQL;
            int iResult;
            ListaParamsProc Param = new ListaParamsProc();

            sCommandSQL = "DELETE FROM CONDUCTOR_LAVADO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND FECHA=@FECHA;";
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            // Unlike Insert and Update, this does not map an unset FECHA to NULL, so
            // DateTime.MinValue itself is sent as a Date value.
            Param.Add("FECHA", SqlDbType.Date, FECHA);
        
            iResult = InterfaceSQL.EjecutarComandoSQL(sCommandSQL, Param, TRANS);

            return iResult;
        }
        /// <summary>
        /// Copies only the columns that the row's table actually has, and skips values whose text
        /// is empty (DBNull included), so those properties keep their earlier values; for example,
        /// a row from ConsultaGrid has no FIRMA column, so FIRMA is left untouched.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
                if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("DATOS") != -1)
                if (dr["DATOS"].ToString().Length > 0) DATOS = Convert.ToString(dr["DATOS"]);
            if (dr.Table.Columns.IndexOf("FIRMA") != -1)
            {
                string strImagen = dr["FIRMA"].ToString();

                if (strImagen.Length > 0)
                {
                    // The column must hold a byte array; any failure to cast or to decode the
                    // image is swallowed and FIRMA keeps its previous value.
                    try
                    {
                        MemoryStream stmBLOBData = new MemoryStream((byte[])dr["FIRMA"]);
                        FIRMA = System.Drawing.Image.FromStream(stmBLOBData);
                    }
                    catch (Exception) { }
                }
            }
        }
        #endregion
    }
}
