/*
 * Entity for a row of _SERV_DISCRE_MTS, keyed by company, COD_SERV_DISCRE and SERIE_FACT, with one
 * TIPO value. Insert, Update and Delete build parameterised statements, pass the inherited TRANS
 * to InterfaceSQL.EjecutarComandoSQL and return the affected row count. LlenaDatos fills the
 * properties from a DataRow. The company always comes from Globals.ID_COMPANY.
 */
using System;
using System.Data;

#region Tabla : [db_o_r].[_SERV_DISCRE_MTS]
#endregion

namespace Capa_Negocio
{
    #region _ServDiscre_MTS
    public class _ServDiscre_MTS : ObjetoTransaccional
    {
        #region Atributos
        private string _sOrigenError;
        private int _COD_SERV_DISCRE;
        private string _SERIE_FACT;
        private string _TIPO;
        #endregion Atributos

        #region Propiedades
        public int COD_SERV_DISCRE
        {
            get { return _COD_SERV_DISCRE; }
            set { _COD_SERV_DISCRE = value; }
        }
        public string SERIE_FACT
        {
            get { return _SERIE_FACT; }
            set { _SERIE_FACT = value; }
        }
        public string TIPO
        {
            get { return _TIPO; }
            set { _TIPO = value; }
        }
        #endregion Propiedades

        #region Constructores
        public _ServDiscre_MTS()
        {
            Init();
        }
        #endregion Constructores

        #region Metodos Privados
        /// <summary>
        /// Sets the defaults to 0 and empty strings; LlenaDatos keeps them for columns that are
        /// missing or NULL.
        /// </summary>
        private void Init()
        {
            _COD_SERV_DISCRE = 0;
            _SERIE_FACT = string.Empty;
            _TIPO = string.Empty;
        }
        #endregion Metodos Privados

        #region MetodosPúblicos
        /// <summary>
        /// Sends SERIE_FACT and TIPO as VarChar and runs with TRANS. A single-row INSERT normally
        /// reports 1 affected row.
        /// </summary>
        public int Insert()
        {
            string _sql;
            int _regAfectados;
            ListaParamsProc _lstParams = new ListaParamsProc();

            _sql = "INSERT INTO _SERV_DISCRE_MTS(ID_COMPANY, COD_SERV_DISCRE, SERIE_FACT, TIPO) " +
                   "VALUES(@ID_COMPANY, @COD_SERV_DISCRE, @SERIE_FACT, @TIPO);";

            _lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _lstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, this.COD_SERV_DISCRE);
            _lstParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            _lstParams.Add("TIPO", SqlDbType.VarChar, this.TIPO);

            _regAfectados = InterfaceSQL.EjecutarComandoSQL(_sql, _lstParams, TRANS);
            return _regAfectados;
        }

        /// <summary>
        /// The key columns are set from the same parameters used in the WHERE clause, so only TIPO
        /// changes in effect. An object whose key does not exist updates 0 rows.
        /// </summary>
        public int Update()
        {
            string _sql;
            int _regAfectados;
            ListaParamsProc _lstParams = new ListaParamsProc();

            _sql = "UPDATE _SERV_DISCRE_MTS SET " +
                   "ID_COMPANY=@ID_COMPANY, " +
                   "COD_SERV_DISCRE=@COD_SERV_DISCRE, " +
                   "SERIE_FACT=@SERIE_FACT, " +
                   "TIPO=@TIPO " +
                   "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;";

            _lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _lstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, this.COD_SERV_DISCRE);
            _lstParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            _lstParams.Add("TIPO", SqlDbType.VarChar, this.TIPO);

            _regAfectados = InterfaceSQL.EjecutarComandoSQL(_sql, _lstParams, TRANS);
            return _regAfectados;
        }

        /// <summary>
        /// Deletes by the three key columns; TIPO is not sent and does not need to be set.
        /// </summary>
        public int Delete()
        {
            string _sql;
            int _regAfectados;
            ListaParamsProc _lstParams = new ListaParamsProc();
            _sql = "DELETE FROM _SERV_DISCRE_MTS " +
   "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;";

            _lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _lstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, this.COD_SERV_DISCRE);
            _lstParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);

            _regAfectados = InterfaceSQL.EjecutarComandoSQL(_sql, _lstParams, TRANS);
            return _regAfectados;
        }
        #endregion MetodosPúblicos

        #region Metodos Publicos

        /// <summary>
        /// Copies only the columns present in the row whose text is non-empty. A NULL or empty
        /// SERIE_FACT therefore leaves the current value, such as the default empty string.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1)
                if (dr["COD_SERV_DISCRE"].ToString().Length > 0) COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1)
                if (dr["SERIE_FACT"].ToString().Length > 0) SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            if (dr.Table.Columns.IndexOf("TIPO") != -1)
                if (dr["TIPO"].ToString().Length > 0) TIPO = Convert.ToString(dr["TIPO"]);
        }

        #endregion Metodos Publicos
    }

    #endregion _ServDiscre_MTS
}
