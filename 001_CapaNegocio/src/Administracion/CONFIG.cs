/*
 * Holds one company's application settings, one CONFIG row per ID_COMPANY, and persists them. A
 * Config starts with ID_COMPANY 0 and every string empty, is filled from a DataRow by LlenaDatos,
 * and is written back by Insert, Update or Delete, each building a parameterised statement for
 * InterfaceSQL.EjecutarComandoSQL on Globals.sqlConnAuth. Only Insert accepts a SqlTransaction, so
 * a company's settings can be created within a caller's transaction, while Update and Delete pass
 * null. The writes cover ID_COMPANY plus eleven of the twenty-two string settings; the other
 * eleven are only loaded by LlenaDatos and never stored from here.
 */
namespace Capa_Negocio.Administracion
{
  using System;
  using System.Data;
  using System.Data.SqlClient;
  using Newtonsoft.Json;


  public class Config
  {
    #region Propiedades.
    private string _sOrigenError;
    /// <summary>
    /// Row key: Update and Delete find the CONFIG row by this value, so it must be set, for
    /// instance by LlenaDatos, before calling them.
    /// </summary>
    private int _ID_COMPANY;
    public int ID_COMPANY { get { return _ID_COMPANY; } set { _ID_COMPANY = value; } }
    private string _sAppVehiculosVisiblesDietario;
    public string sAppVehiculosVisiblesDietario { get { return _sAppVehiculosVisiblesDietario; } set { _sAppVehiculosVisiblesDietario = value; } }
    /// <summary>
    /// sAppColorDietario and sTallerPass are filled only by LlenaDatos; neither Insert nor Update
    /// carries them, so changes made to them on the object are not saved.
    /// </summary>
    private string _sAppColorDietario;
    public string sAppColorDietario { get { return _sAppColorDietario; } set { _sAppColorDietario = value; } }
    private string _sTallerPass;
    public string sTallerPass { get { return _sTallerPass; } set { _sTallerPass = value; } }
    private string _sAppURLGoogleMap;
    public string sAppURLGoogleMap { get { return _sAppURLGoogleMap; } set { _sAppURLGoogleMap = value; } }
    private string _sAppLang;
    public string sAppLang { get { return _sAppLang; } set { _sAppLang = value; } }
    private string _sAppDateFormat;
    public string sAppDateFormat { get { return _sAppDateFormat; } set { _sAppDateFormat = value; } }
    private string _sAppHoraFormat;
    public string sAppHoraFormat { get { return _sAppHoraFormat; } set { _sAppHoraFormat = value; } }
    private string _sAppPaisDefecto;
    public string sAppPaisDefecto { get { return _sAppPaisDefecto; } set { _sAppPaisDefecto = value; } }
    /// <summary>
    /// sAppPaisDescripcionDefecto, sAppColumnColor, sAppServiciosCercanos and
    /// sAppNumDiasAvisoCaducidades are likewise load-only: read by LlenaDatos, absent from Insert
    /// and Update.
    /// </summary>
    private string _sAppPaisDescripcionDefecto;
    public string sAppPaisDescripcionDefecto { get { return _sAppPaisDescripcionDefecto; } set { _sAppPaisDescripcionDefecto = value; } }
    private string _sAppColumnColor;
    public string sAppColumnColor { get { return _sAppColumnColor; } set { _sAppColumnColor = value; } }
    private string _sAppServiciosCercanos;
    public string sAppServiciosCercanos { get { return _sAppServiciosCercanos; } set { _sAppServiciosCercanos = value; } }
    /// <summary>
    /// Kept as text; nothing in this class parses it as a number.
    /// </summary>
    private string _sAppNumDiasAvisoCaducidades;
    public string sAppNumDiasAvisoCaducidades { get { return _sAppNumDiasAvisoCaducidades; } set { _sAppNumDiasAvisoCaducidades = value; } }
    private string _sReportServerName;
    public string sReportServerName { get { return _sReportServerName; } set { _sReportServerName = value; } }
    private string _sReportDBName;
    public string sReportDBName { get { return _sReportDBName; } set { _sReportDBName = value; } }
    private string _sReportUsername;
    public string sReportUsername { get { return _sReportUsername; } set { _sReportUsername = value; } }
    private string _sReportPassword;
    public string sReportPassword { get { return _sReportPassword; } set { _sReportPassword = value; } }
    /// <summary>
    /// sReportPath, sPathReports, sPathLog, sPahtDOCS and sPahtTempLocal are also load-only, unlike
    /// the four sReport connection fields above them, which Insert and Update do write.
    /// </summary>
    private string _sReportPath;
    public string sReportPath { get { return _sReportPath; } set { _sReportPath = value; } }
    private string _sPathReports;
    public string sPathReports { get { return _sPathReports; } set { _sPathReports = value; } }
    private string _sPathLog;
    public string sPathLog { get { return _sPathLog; } set { _sPathLog = value; } }
    private string _sPahtDOCS;
    public string sPahtDOCS { get { return _sPahtDOCS; } set { _sPahtDOCS = value; } }
    private string _sPahtTempLocal;
    public string sPahtTempLocal { get { return _sPahtTempLocal; } set { _sPahtTempLocal = value; } }
    private string _sCompresionEscaneo;
    public string sCompresionEscaneo { get { return _sCompresionEscaneo; } set { _sCompresionEscaneo = value; } }

    #endregion

    public Config()
    {
      Init();
    }

    /// <summary>
    /// Strings start empty rather than null, so every property reads as "" until LlenaDatos or a
    /// setter fills it.
    /// </summary>
    private void Init()
    {
      _ID_COMPANY = 0;
      _sAppVehiculosVisiblesDietario = string.Empty;
      _sAppColorDietario = string.Empty;
      _sTallerPass = string.Empty;
      _sAppURLGoogleMap = string.Empty;
      _sAppLang = string.Empty;
      _sAppDateFormat = string.Empty;
      _sAppHoraFormat = string.Empty;
      _sAppPaisDefecto = string.Empty;
      _sAppPaisDescripcionDefecto = string.Empty;
      _sAppColumnColor = string.Empty;
      _sAppServiciosCercanos = string.Empty;
      _sAppNumDiasAvisoCaducidades = string.Empty;
      _sReportServerName = string.Empty;
      _sReportDBName = string.Empty;
      _sReportUsername = string.Empty;
      _sReportPassword = string.Empty;
      _sReportPath = string.Empty;
      _sPathReports = string.Empty;
      _sPathLog = string.Empty;
      _sPahtDOCS = string.Empty;
      _sPahtTempLocal = string.Empty;
      _sCompresionEscaneo = string.Empty;
    }
    /// <summary>
    /// trans goes through to EjecutarComandoSQL so the insert commits or rolls back with the
    /// caller's other work; Update and Delete pass null in that slot.
    /// </summary>
    public int Insert(SqlTransaction trans)
    {
      string sSQL;
      int iRetorno;
      ListaParamsProc cmdParameterCollection = new ListaParamsProc();

      // The column list, the VALUES placeholders and the Add calls below must stay in step; a new
      // stored setting needs all three.
      sSQL = "INSERT INTO CONFIG" +
      "( " +
      "ID_COMPANY, " +
      "sAppVehiculosVisiblesDietario, " +
      "sAppURLGoogleMap, " +
      "sAppLang, " +
      "sAppDateFormat, " +
      "sAppHoraFormat, " +
      "sAppPaisDefecto, " +
      "sReportServerName, " +
      "sReportDBName, " +
      "sReportUsername, " +
      "sReportPassword, " +
      "sCompresionEscaneo) " +
      "VALUES" +
      "(" +
      "@ID_COMPANY, " +
      "@sAppVehiculosVisiblesDietario, " +
      "@sAppURLGoogleMap, " +
      "@sAppLang, " +
      "@sAppDateFormat, " +
      "@sAppHoraFormat, " +
      "@sAppPaisDefecto, " +
      "@sReportServerName, " +
      "@sReportDBName, " +
      "@sReportUsername, " +
      "@sReportPassword, " +
      "@sCompresionEscaneo);";

      cmdParameterCollection.Add("ID_COMPANY", System.Data.SqlDbType.Int, this.ID_COMPANY);
      cmdParameterCollection.Add("sAppVehiculosVisiblesDietario", System.Data.SqlDbType.VarChar, this.sAppVehiculosVisiblesDietario);
      cmdParameterCollection.Add("sAppURLGoogleMap", System.Data.SqlDbType.VarChar, this.sAppURLGoogleMap);
      cmdParameterCollection.Add("sAppLang", System.Data.SqlDbType.VarChar, this.sAppLang);
      cmdParameterCollection.Add("sAppDateFormat", System.Data.SqlDbType.VarChar, this.sAppDateFormat);
      cmdParameterCollection.Add("sAppHoraFormat", System.Data.SqlDbType.VarChar, this.sAppHoraFormat);
      cmdParameterCollection.Add("sAppPaisDefecto", System.Data.SqlDbType.VarChar, this.sAppPaisDefecto);
      cmdParameterCollection.Add("sReportServerName", System.Data.SqlDbType.VarChar, this.sReportServerName);
      cmdParameterCollection.Add("sReportDBName", System.Data.SqlDbType.VarChar, this.sReportDBName);
      cmdParameterCollection.Add("sReportUsername", System.Data.SqlDbType.VarChar, this.sReportUsername);
      cmdParameterCollection.Add("sReportPassword", System.Data.SqlDbType.VarChar, this.sReportPassword);
      cmdParameterCollection.Add("sCompresionEscaneo", System.Data.SqlDbType.VarChar, this.sCompresionEscaneo);

      iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, cmdParameterCollection, Globals.sqlConnAuth, true, trans);
      return iRetorno;
    }
    /// <summary>
    /// Every listed column is rewritten from the object, so an object fresh from Init would store
    /// empty strings over the saved values; load the row with LlenaDatos first and change only what
    /// is meant to change. If no row has this ID_COMPANY, nothing is written.
    /// </summary>
    public int Update()
    {
      string sSQL;
      int iRetorno;
      ListaParamsProc cmdParameterCollection = new ListaParamsProc();

      // ID_COMPANY appears in both SET and WHERE with one parameter, so the key itself never
      // changes here.
      sSQL = "UPDATE CONFIG SET " +
      "ID_COMPANY=@ID_COMPANY, " +
      "sAppVehiculosVisiblesDietario=@sAppVehiculosVisiblesDietario, " +
      "sAppURLGoogleMap=@sAppURLGoogleMap, " +
      "sAppLang=@sAppLang, " +
      "sAppDateFormat=@sAppDateFormat, " +
      "sAppHoraFormat=@sAppHoraFormat, " +
      "sAppPaisDefecto=@sAppPaisDefecto, " +
      "sReportServerName=@sReportServerName, " +
      "sReportDBName=@sReportDBName, " +
      "sReportUsername=@sReportUsername, " +
      "sReportPassword=@sReportPassword, " +
      "sCompresionEscaneo=@sCompresionEscaneo " +
      "WHERE " +
      "ID_COMPANY=@ID_COMPANY;";

      cmdParameterCollection.Add("ID_COMPANY", System.Data.SqlDbType.Int, this.ID_COMPANY);
      cmdParameterCollection.Add("sAppVehiculosVisiblesDietario", System.Data.SqlDbType.VarChar, this.sAppVehiculosVisiblesDietario);
      cmdParameterCollection.Add("sAppURLGoogleMap", System.Data.SqlDbType.VarChar, this.sAppURLGoogleMap);
      cmdParameterCollection.Add("sAppLang", System.Data.SqlDbType.VarChar, this.sAppLang);
      cmdParameterCollection.Add("sAppDateFormat", System.Data.SqlDbType.VarChar, this.sAppDateFormat);
      cmdParameterCollection.Add("sAppHoraFormat", System.Data.SqlDbType.VarChar, this.sAppHoraFormat);
      cmdParameterCollection.Add("sAppPaisDefecto", System.Data.SqlDbType.VarChar, this.sAppPaisDefecto);
      cmdParameterCollection.Add("sReportServerName", System.Data.SqlDbType.VarChar, this.sReportServerName);
      cmdParameterCollection.Add("sReportDBName", System.Data.SqlDbType.VarChar, this.sReportDBName);
      cmdParameterCollection.Add("sReportUsername", System.Data.SqlDbType.VarChar, this.sReportUsername);
      cmdParameterCollection.Add("sReportPassword", System.Data.SqlDbType.VarChar, this.sReportPassword);
      cmdParameterCollection.Add("sCompresionEscaneo", System.Data.SqlDbType.VarChar, this.sCompresionEscaneo);

      iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, cmdParameterCollection, Globals.sqlConnAuth, true, null);
      return iRetorno;
    }
    /// <summary>
    /// Removes the CONFIG row for this.ID_COMPANY; with the default 0 from Init it targets company
    /// id 0.
    /// </summary>
    public int Delete()
    {
      string sSQL;
      int iRetorno;
      ListaParamsProc cmdParameterCollection = new ListaParamsProc();
      sSQL = "DELETE FROM CONFIG WHERE ID_COMPANY=@ID_COMPANY;";

      cmdParameterCollection.Add("ID_COMPANY", SqlDbType.Int, this.ID_COMPANY);
      iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, cmdParameterCollection, Globals.sqlConnAuth, true, null);
      return iRetorno;
    }
    /// <summary>
    /// Each property is assigned only when its column exists in dr's table and its text is
    /// non-empty; DBNull turns into "" through ToString, so NULL columns keep the current value
    /// instead of overwriting it. Example: a row from a query selecting only ID_COMPANY and
    /// sAppLang, with sAppLang NULL, changes ID_COMPANY alone.
    /// </summary>
    public void LlenaDatos(DataRow dr)
    {
      // Convert.ToInt32 throws if this column holds a value that is not numeric.
      if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
        if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
      if (dr.Table.Columns.IndexOf("sAppVehiculosVisiblesDietario") != -1)
        if (dr["sAppVehiculosVisiblesDietario"].ToString().Length > 0) sAppVehiculosVisiblesDietario = Convert.ToString(dr["sAppVehiculosVisiblesDietario"]);
      if (dr.Table.Columns.IndexOf("sAppColorDietario") != -1)
        if (dr["sAppColorDietario"].ToString().Length > 0) sAppColorDietario = Convert.ToString(dr["sAppColorDietario"]);
      if (dr.Table.Columns.IndexOf("sTallerPass") != -1)
        if (dr["sTallerPass"].ToString().Length > 0) sTallerPass = Convert.ToString(dr["sTallerPass"]);
      if (dr.Table.Columns.IndexOf("sAppURLGoogleMap") != -1)
        if (dr["sAppURLGoogleMap"].ToString().Length > 0) sAppURLGoogleMap = Convert.ToString(dr["sAppURLGoogleMap"]);
      if (dr.Table.Columns.IndexOf("sAppLang") != -1)
        if (dr["sAppLang"].ToString().Length > 0) sAppLang = Convert.ToString(dr["sAppLang"]);
      if (dr.Table.Columns.IndexOf("sAppDateFormat") != -1)
        if (dr["sAppDateFormat"].ToString().Length > 0) sAppDateFormat = Convert.ToString(dr["sAppDateFormat"]);
      if (dr.Table.Columns.IndexOf("sAppHoraFormat") != -1)
        if (dr["sAppHoraFormat"].ToString().Length > 0) sAppHoraFormat = Convert.ToString(dr["sAppHoraFormat"]);
      if (dr.Table.Columns.IndexOf("sAppPaisDefecto") != -1)
        if (dr["sAppPaisDefecto"].ToString().Length > 0) sAppPaisDefecto = Convert.ToString(dr["sAppPaisDefecto"]);
      if (dr.Table.Columns.IndexOf("sAppPaisDescripcionDefecto") != -1)
        if (dr["sAppPaisDescripcionDefecto"].ToString().Length > 0) sAppPaisDescripcionDefecto = Convert.ToString(dr["sAppPaisDescripcionDefecto"]);
      if (dr.Table.Columns.IndexOf("sAppColumnColor") != -1)
        if (dr["sAppColumnColor"].ToString().Length > 0) sAppColumnColor = Convert.ToString(dr["sAppColumnColor"]);
      if (dr.Table.Columns.IndexOf("sAppServiciosCercanos") != -1)
        if (dr["sAppServiciosCercanos"].ToString().Length > 0) sAppServiciosCercanos = Convert.ToString(dr["sAppServiciosCercanos"]);
      if (dr.Table.Columns.IndexOf("sAppNumDiasAvisoCaducidades") != -1)
        if (dr["sAppNumDiasAvisoCaducidades"].ToString().Length > 0) sAppNumDiasAvisoCaducidades = Convert.ToString(dr["sAppNumDiasAvisoCaducidades"]);
      if (dr.Table.Columns.IndexOf("sReportServerName") != -1)
        if (dr["sReportServerName"].ToString().Length > 0) sReportServerName = Convert.ToString(dr["sReportServerName"]);
      if (dr.Table.Columns.IndexOf("sReportDBName") != -1)
        if (dr["sReportDBName"].ToString().Length > 0) sReportDBName = Convert.ToString(dr["sReportDBName"]);
      if (dr.Table.Columns.IndexOf("sReportUsername") != -1)
        if (dr["sReportUsername"].ToString().Length > 0) sReportUsername = Convert.ToString(dr["sReportUsername"]);
      if (dr.Table.Columns.IndexOf("sReportPassword") != -1)
        if (dr["sReportPassword"].ToString().Length > 0) sReportPassword = Convert.ToString(dr["sReportPassword"]);
      if (dr.Table.Columns.IndexOf("sReportPath") != -1)
        if (dr["sReportPath"].ToString().Length > 0) sReportPath = Convert.ToString(dr["sReportPath"]);
      if (dr.Table.Columns.IndexOf("sPathReports") != -1)
        if (dr["sPathReports"].ToString().Length > 0) sPathReports = Convert.ToString(dr["sPathReports"]);
      if (dr.Table.Columns.IndexOf("sPathLog") != -1)
        if (dr["sPathLog"].ToString().Length > 0) sPathLog = Convert.ToString(dr["sPathLog"]);
      if (dr.Table.Columns.IndexOf("sPahtDOCS") != -1)
        if (dr["sPahtDOCS"].ToString().Length > 0) sPahtDOCS = Convert.ToString(dr["sPahtDOCS"]);
      if (dr.Table.Columns.IndexOf("sPahtTempLocal") != -1)
        if (dr["sPahtTempLocal"].ToString().Length > 0) sPahtTempLocal = Convert.ToString(dr["sPahtTempLocal"]);
      if (dr.Table.Columns.IndexOf("sCompresionEscaneo") != -1)
        if (dr["sCompresionEscaneo"].ToString().Length > 0) sCompresionEscaneo = Convert.ToString(dr["sCompresionEscaneo"]);

    }

  }
}
