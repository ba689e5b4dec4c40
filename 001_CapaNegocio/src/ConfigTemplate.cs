/*
 * Holds one CONFIG_TEMPLATE row, an int id plus thirteen string settings, and saves it with
 * parameterized INSERT, UPDATE and DELETE statements on Globals.sqlConnAuth. Every setting travels
 * as a VarChar parameter named like its column, and none is parsed or checked here. LlenaDatos
 * fills the object from a DataRow, and ConsultaConfigTemplate uses it to build objects from query
 * results. Update and Delete find the row only by id, so id must be set before either is called.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Capa_Negocio;


namespace Capa_Negocio
{
    public class ConfigTemplate
    {
        string _sOrigenError;
        /// <summary>
        /// Row key: Insert sends it as a value like any other column, and Update and Delete match
        /// on it, so it has to be set before any of the three.
        /// </summary>
        int _id;
        string _descripcion;
        /// <summary>
        /// Settings from here down are plain strings; whatever text they hold is stored unchanged.
        /// </summary>
        string _sAppVehiculosVisiblesDietario;
        string _sAppURLGoogleMap;
        string _sAppLang;
        string _sAppDateFormat;
        string _sAppHoraFormat;
        string _sAppPaisDefecto;
        string _sAppServiciosCercanos;
        string _sAppNumDiasAvisoCaducidades;
        string _sReportServerName;
        string _sReportDBName;
        string _sReportUsername;
        string _sReportPassword;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string descripcion
        {
            get { return _descripcion; }
            set { _descripcion = value; }
        }

        public string sAppVehiculosVisiblesDietario
        {
            get { return _sAppVehiculosVisiblesDietario; }
            set { _sAppVehiculosVisiblesDietario = value; }
        }

        public string sAppURLGoogleMap
        {
            get { return _sAppURLGoogleMap; }
            set { _sAppURLGoogleMap = value; }
        }

        public string sAppLang
        {
            get { return _sAppLang; }
            set { _sAppLang = value; }
        }

        public string sAppDateFormat
        {
            get { return _sAppDateFormat; }
            set { _sAppDateFormat = value; }
        }

        public string sAppHoraFormat
        {
            get { return _sAppHoraFormat; }
            set { _sAppHoraFormat = value; }
        }

        public string sAppPaisDefecto
        {
            get { return _sAppPaisDefecto; }
            set { _sAppPaisDefecto = value; }
        }

        public string sAppServiciosCercanos
        {
            get { return _sAppServiciosCercanos; }
            set { _sAppServiciosCercanos = value; }
        }

        public string sAppNumDiasAvisoCaducidades
        {
            get { return _sAppNumDiasAvisoCaducidades; }
            set { _sAppNumDiasAvisoCaducidades = value; }
        }

        public string sReportServerName
        {
            get { return _sReportServerName; }
            set { _sReportServerName = value; }
        }

        public string sReportDBName
        {
            get { return _sReportDBName; }
            set { _sReportDBName = value; }
        }

        public string sReportUsername
        {
            get { return _sReportUsername; }
            set { _sReportUsername = value; }
        }

        public string sReportPassword
        {
            get { return _sReportPassword; }
            set { _sReportPassword = value; }
        }


        /// <summary>
        /// Every field starts at 0 or an empty string, so an object built here and inserted at once
        /// writes empty strings, not NULLs.
        /// </summary>
        public ConfigTemplate()
        {
            Init();
        }

        void Init()
        {
            _id = 0;
            _descripcion = string.Empty;
            _sAppVehiculosVisiblesDietario = string.Empty;
            _sAppURLGoogleMap = string.Empty;
            _sAppLang = string.Empty;
            _sAppDateFormat = string.Empty;
            _sAppHoraFormat = string.Empty;
            _sAppPaisDefecto = string.Empty;
            _sAppServiciosCercanos = string.Empty;
            _sAppNumDiasAvisoCaducidades = string.Empty;
            _sReportServerName = string.Empty;
            _sReportDBName = string.Empty;
            _sReportUsername = string.Empty;
            _sReportPassword = string.Empty;

        }

        /// <summary>
        /// Writes all fourteen columns from the current properties in one statement; the column
        /// list and the VALUES list pair up by position, so a new column must be added at the same
        /// place in both and given a matching sqlCmd.Add.
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iResultadoInsert;
            ListaParamsProc sqlCmd = new ListaParamsProc();

            sSQL = "INSERT INTO CONFIG_TEMPLATE(id, descripcion, sAppVehiculosVisiblesDietario, sAppURLGoogleMap, sAppLang, sAppDateFormat, sAppHoraFormat, sAppPaisDefecto, sAppServiciosCercanos, sAppNumDiasAvisoCaducidades, sReportServerName, sReportDBName, sReportUsername, sReportPassword)";
            // The second half is appended to the first; both pieces must stay in step with the
            // fourteen parameters added below.
            sSQL = sSQL + " VALUES(@id, @descripcion, @sAppVehiculosVisiblesDietario, @sAppURLGoogleMap, @sAppLang, @sAppDateFormat, @sAppHoraFormat, @sAppPaisDefecto, @sAppServiciosCercanos, @sAppNumDiasAvisoCaducidades, @sReportServerName, @sReportDBName, @sReportUsername, @sReportPassword);";

            sqlCmd.Add("id", System.Data.SqlDbType.Int, this.id);
            sqlCmd.Add("descripcion", System.Data.SqlDbType.VarChar, this.descripcion);
            sqlCmd.Add("sAppVehiculosVisiblesDietario", System.Data.SqlDbType.VarChar, this.sAppVehiculosVisiblesDietario);
            sqlCmd.Add("sAppURLGoogleMap", System.Data.SqlDbType.VarChar, this.sAppURLGoogleMap);
            sqlCmd.Add("sAppLang", System.Data.SqlDbType.VarChar, this.sAppLang);
            sqlCmd.Add("sAppDateFormat", System.Data.SqlDbType.VarChar, this.sAppDateFormat);
            sqlCmd.Add("sAppHoraFormat", System.Data.SqlDbType.VarChar, this.sAppHoraFormat);
            sqlCmd.Add("sAppPaisDefecto", System.Data.SqlDbType.VarChar, this.sAppPaisDefecto);
            sqlCmd.Add("sAppServiciosCercanos", System.Data.SqlDbType.VarChar, this.sAppServiciosCercanos);
            sqlCmd.Add("sAppNumDiasAvisoCaducidades", System.Data.SqlDbType.VarChar, this.sAppNumDiasAvisoCaducidades);
            sqlCmd.Add("sReportServerName", System.Data.SqlDbType.VarChar, this.sReportServerName);
            sqlCmd.Add("sReportDBName", System.Data.SqlDbType.VarChar, this.sReportDBName);
            sqlCmd.Add("sReportUsername", System.Data.SqlDbType.VarChar, this.sReportUsername);
            sqlCmd.Add("sReportPassword", System.Data.SqlDbType.VarChar, this.sReportPassword);

            // Same auth connection as AuthTablasStoredsReadonly, but passes false as the last
            // argument where that class passes true.
            iResultadoInsert = InterfaceSQL.EjecutarComandoSQL(sSQL, sqlCmd, Globals.sqlConnAuth, false);
            return iResultadoInsert;
        }
        public int Update()
        {
            string sSQL;
            int iResultadoUpdate;
            ListaParamsProc sqlCmd = new ListaParamsProc();

            // Sets every column from the current properties, id included; since the same @id also
            // feeds the WHERE, the id itself can never change, and an id with no row updates
            // nothing.
            sSQL = "UPDATE CONFIG_TEMPLATE SET id=@id, descripcion=@descripcion, sAppVehiculosVisiblesDietario=@sAppVehiculosVisiblesDietario, sAppURLGoogleMap=@sAppURLGoogleMap, sAppLang=@sAppLang, sAppDateFormat=@sAppDateFormat, sAppHoraFormat=@sAppHoraFormat, sAppPaisDefecto=@sAppPaisDefecto, sAppServiciosCercanos=@sAppServiciosCercanos, sAppNumDiasAvisoCaducidades=@sAppNumDiasAvisoCaducidades, sReportServerName=@sReportServerName, sReportDBName=@sReportDBName, sReportUsername=@sReportUsername, sReportPassword=@sReportPassword";
            // The leading space keeps WHERE apart from the last parameter name, which the first
            // string ends with; without it the SQL would read @sReportPasswordWHERE and fail.
            sSQL = sSQL + " WHERE id=@id;";

            sqlCmd.Add("id", System.Data.SqlDbType.Int, this.id);
            sqlCmd.Add("descripcion", System.Data.SqlDbType.VarChar, this.descripcion);
            sqlCmd.Add("sAppVehiculosVisiblesDietario", System.Data.SqlDbType.VarChar, this.sAppVehiculosVisiblesDietario);
            sqlCmd.Add("sAppURLGoogleMap", System.Data.SqlDbType.VarChar, this.sAppURLGoogleMap);
            sqlCmd.Add("sAppLang", System.Data.SqlDbType.VarChar, this.sAppLang);
            sqlCmd.Add("sAppDateFormat", System.Data.SqlDbType.VarChar, this.sAppDateFormat);
            sqlCmd.Add("sAppHoraFormat", System.Data.SqlDbType.VarChar, this.sAppHoraFormat);
            sqlCmd.Add("sAppPaisDefecto", System.Data.SqlDbType.VarChar, this.sAppPaisDefecto);
            sqlCmd.Add("sAppServiciosCercanos", System.Data.SqlDbType.VarChar, this.sAppServiciosCercanos);
            sqlCmd.Add("sAppNumDiasAvisoCaducidades", System.Data.SqlDbType.VarChar, this.sAppNumDiasAvisoCaducidades);
            sqlCmd.Add("sReportServerName", System.Data.SqlDbType.VarChar, this.sReportServerName);
            sqlCmd.Add("sReportDBName", System.Data.SqlDbType.VarChar, this.sReportDBName);
            sqlCmd.Add("sReportUsername", System.Data.SqlDbType.VarChar, this.sReportUsername);
            sqlCmd.Add("sReportPassword", System.Data.SqlDbType.VarChar, this.sReportPassword);

            iResultadoUpdate = InterfaceSQL.EjecutarComandoSQL(sSQL, sqlCmd, Globals.sqlConnAuth, false);
            return iResultadoUpdate;
        }
        /// <summary>
        /// Only id is used; every other property is ignored, so an object with just id set is
        /// enough.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iResultadoDelete;
            ListaParamsProc sqlCmd = new ListaParamsProc();

            sSQL = "DELETE FROM CONFIG_TEMPLATE WHERE id=@id;";

            sqlCmd.Add("id", System.Data.SqlDbType.Int, this.id);
            iResultadoDelete = InterfaceSQL.EjecutarComandoSQL(sSQL, sqlCmd, Globals.sqlConnAuth, false);
            return iResultadoDelete;
        }

        /// <summary>
        /// Copies each column that exists and holds non-empty text; missing columns, NULLs and
        /// empty strings all leave the current value. An empty string stored in the database
        /// therefore cannot clear a value already in the object.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // id goes through Convert.ToInt32, so a value that cannot be read as a number throws
            // instead of being skipped.
            if (dr.Table.Columns.IndexOf("id") != -1) if (dr["id"].ToString().Length > 0) id = Convert.ToInt32(dr["id"]);
            if (dr.Table.Columns.IndexOf("descripcion") != -1) if (dr["descripcion"].ToString().Length > 0) descripcion = Convert.ToString(dr["descripcion"]);
            if (dr.Table.Columns.IndexOf("sAppVehiculosVisiblesDietario") != -1) if (dr["sAppVehiculosVisiblesDietario"].ToString().Length > 0) sAppVehiculosVisiblesDietario = Convert.ToString(dr["sAppVehiculosVisiblesDietario"]);
            if (dr.Table.Columns.IndexOf("sAppURLGoogleMap") != -1) if (dr["sAppURLGoogleMap"].ToString().Length > 0) sAppURLGoogleMap = Convert.ToString(dr["sAppURLGoogleMap"]);
            if (dr.Table.Columns.IndexOf("sAppLang") != -1) if (dr["sAppLang"].ToString().Length > 0) sAppLang = Convert.ToString(dr["sAppLang"]);
            if (dr.Table.Columns.IndexOf("sAppDateFormat") != -1) if (dr["sAppDateFormat"].ToString().Length > 0) sAppDateFormat = Convert.ToString(dr["sAppDateFormat"]);
            if (dr.Table.Columns.IndexOf("sAppHoraFormat") != -1) if (dr["sAppHoraFormat"].ToString().Length > 0) sAppHoraFormat = Convert.ToString(dr["sAppHoraFormat"]);
            if (dr.Table.Columns.IndexOf("sAppPaisDefecto") != -1) if (dr["sAppPaisDefecto"].ToString().Length > 0) sAppPaisDefecto = Convert.ToString(dr["sAppPaisDefecto"]);
            if (dr.Table.Columns.IndexOf("sAppServiciosCercanos") != -1) if (dr["sAppServiciosCercanos"].ToString().Length > 0) sAppServiciosCercanos = Convert.ToString(dr["sAppServiciosCercanos"]);
            if (dr.Table.Columns.IndexOf("sAppNumDiasAvisoCaducidades") != -1) if (dr["sAppNumDiasAvisoCaducidades"].ToString().Length > 0) sAppNumDiasAvisoCaducidades = Convert.ToString(dr["sAppNumDiasAvisoCaducidades"]);
            if (dr.Table.Columns.IndexOf("sReportServerName") != -1) if (dr["sReportServerName"].ToString().Length > 0) sReportServerName = Convert.ToString(dr["sReportServerName"]);
            if (dr.Table.Columns.IndexOf("sReportDBName") != -1) if (dr["sReportDBName"].ToString().Length > 0) sReportDBName = Convert.ToString(dr["sReportDBName"]);
            if (dr.Table.Columns.IndexOf("sReportUsername") != -1) if (dr["sReportUsername"].ToString().Length > 0) sReportUsername = Convert.ToString(dr["sReportUsername"]);
            // The remaining settings use Convert.ToString, which cannot fail on a value that
            // passed the length check.
            if (dr.Table.Columns.IndexOf("sReportPassword") != -1) if (dr["sReportPassword"].ToString().Length > 0) sReportPassword = Convert.ToString(dr["sReportPassword"]);

        }
        
    }
}
