/*
 * Represents one entry of CONDUCTOR_LAVADO_MAESTRO, a per-company catalogue of wash codes with a
 * description. It writes that entry through InterfaceSQL within the inherited transaction TRANS.
 * Insert, Update and Delete each bind the company from Globals.ID_COMPANY and COD_LAVADO from the
 * property, then return the result of EjecutarComandoSQL. LlenaDatos fills the properties from a
 * query row, which is how ConsultaConductorLavadoMaestro.CargarFicha builds its result.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConductorLavadoMaestro : ObjetoTransaccional
    {
        private string _sOrigenError;  // El objeto se utiliza para conservar el origen del error para futuros análisis

        #region Atributos
        private int _ID_COMPANY;
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }
        private int _COD_LAVADO;
        public int COD_LAVADO
        {
            get { return _COD_LAVADO; }
            set { _COD_LAVADO = value; }
        }
        private string _DESCRIPCION;
        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }
        #endregion Atributos

        #region Constructores
        public ConductorLavadoMaestro()
        {
            Init(); // Constructor estandar
        }
        private void Init()
        {
            _ID_COMPANY = Globals.ID_COMPANY;
            _COD_LAVADO = 0;
            // DESCRIPCION starts as an empty string rather than null, so Insert sends an empty
            // string when no description has been set.
            _DESCRIPCION = string.Empty;
        }
        #endregion Constructores

        #region operaciones
        public int Insert()
        {
            string sCommandSQL;
            int iResult;
            ListaParamsProc Param = new ListaParamsProc();

            sCommandSQL = "INSERT INTO CONDUCTOR_LAVADO_MAESTRO(ID_COMPANY, COD_LAVADO, DESCRIPCION) " +
            "VALUES(@ID_COMPANY, @COD_LAVADO, @DESCRIPCION);";
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_LAVADO", SqlDbType.Int, COD_LAVADO);
            Param.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
         
            iResult = InterfaceSQL.EjecutarComandoSQL(sCommandSQL, Param, TRANS);

            return iResult;
        }
        public int Update()
        {
            string sCommandSQL;
            int iResult;
            ListaParamsProc Param = new ListaParamsProc();

            // Company and code are SET from the same parameters that select the row, so only
            // DESCRIPCION actually changes; 0 affected rows means the code does not exist for this
            // company.
            sCommandSQL = "UPDATE CONDUCTOR_LAVADO_MAESTRO SET ID_COMPANY=@ID_COMPANY, COD_LAVADO=@COD_LAVADO, DESCRIPCION=@DESCRIPCION " +
            "WHERE ID_COMPANY=@ID_COMPANY AND COD_LAVADO=@COD_LAVADO;";
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_LAVADO", SqlDbType.Int, COD_LAVADO);
            Param.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
         
            iResult = InterfaceSQL.EjecutarComandoSQL(sCommandSQL, Param, TRANS);

            return iResult;
        }
        public int Delete()
        {
            string sCommandSQL;
            int iResult;
            ListaParamsProc Param = new ListaParamsProc();

            // Deletes by code within the company only; this statement touches no rows in
            // CONDUCTOR_LAVADO_DETALLE that carry the same code.
            sCommandSQL = "DELETE FROM CONDUCTOR_LAVADO_MAESTRO WHERE ID_COMPANY=@ID_COMPANY AND COD_LAVADO=@COD_LAVADO;";
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_LAVADO", SqlDbType.Int, COD_LAVADO);
        
            iResult = InterfaceSQL.EjecutarComandoSQL(sCommandSQL, Param, TRANS);

            return iResult;
        }
        /// <summary>
        /// Skips absent columns and empty or DBNull values, leaving the Init defaults in place; for
        /// example, a NULL DESCRIPCION keeps string.Empty.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_LAVADO") != -1)
                if (dr["COD_LAVADO"].ToString().Length > 0) COD_LAVADO = Convert.ToInt32(dr["COD_LAVADO"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
        }
        #endregion
    }
}
