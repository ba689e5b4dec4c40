/*
 * Holds one saved grid layout (user, grid name and XML_LAYOUT text) and writes it to
 * GRID_CUSTOM_LAYOUT through InterfaceSQL. ConsultaGridCustomLayout fills instances through
 * LlenaDatos, and Insert, Update and Delete send the current property values back. The company
 * parameter always comes from Globals.ID_COMPANY rather than the ID_COMPANY property, and a row is
 * identified by company, user and grid name.
 */
using System;
using System.Data;
using Newtonsoft.Json;

using Newtonsoft.Json.Linq;

using RestSharp;
using RestSharp.Authenticators;
using System.Windows.Forms.VisualStyles;


namespace Capa_Negocio
{
  public class GridCustomLayout
  {
    string _sOrigenError;

    int _ID_COMPANY;
    int _COD_USUARIO;
    string _NOMBRE_GRID;
    string _XML_LAYOUT;

    public int ID_COMPANY
    {
      get { return _ID_COMPANY; }
      set { _ID_COMPANY = value; }
    }

    public int COD_USUARIO
    {
      get { return _COD_USUARIO; }
      set { _COD_USUARIO = value; }
    }

    public string NOMBRE_GRID
    {
      get { return _NOMBRE_GRID; }
      set { _NOMBRE_GRID = value; }
    }

    public string XML_LAYOUT
    {
      get { return _XML_LAYOUT; }
      set { _XML_LAYOUT = value; }
    }

    public GridCustomLayout()
    {
      Init();
    }

    private void Init()
    {
      // Empty strings rather than null, so an object never loaded still sends text values for the
      // VarChar parameters.
      _ID_COMPANY = 0;
      _COD_USUARIO = 0;
      _NOMBRE_GRID = string.Empty;
      _XML_LAYOUT = string.Empty;
    }

    public int Insert()
    {
      string strSQL;
      int iRegistrosAfectados;
      ListaParamsProc lParams = new ListaParamsProc();

      strSQL = "INSERT INTO " +
        "GRID_CUSTOM_LAYOUT(" +
        "ID_COMPANY, " +
        "COD_USUARIO, " +
        "NOMBRE_GRID, " +
        "XML_LAYOUT) " +
        "VALUES(" +
        "@ID_COMPANY, " +
        "@COD_USUARIO, " +
        "@NOMBRE_GRID, " +
        "@XML_LAYOUT);";

      // The ID_COMPANY property plays no part here; the layout is stored under the global company.
      lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
      lParams.Add("COD_USUARIO", SqlDbType.Int, this.COD_USUARIO);
      lParams.Add("NOMBRE_GRID", SqlDbType.VarChar, this.NOMBRE_GRID);
      lParams.Add("XML_LAYOUT", SqlDbType.VarChar, this.XML_LAYOUT);

      iRegistrosAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, lParams);

      return iRegistrosAfectados;

    }

    public int Update()
    {
      string strSQL;
      int iRegistrosAfectados;
      ListaParamsProc lParams = new ListaParamsProc();

      // The key columns are set to the same values they are matched on, so in effect only
      // XML_LAYOUT changes. Moving a layout to another grid name or user needs a delete followed
      // by an insert.
      strSQL = "UPDATE GRID_CUSTOM_LAYOUT SET "
      + "ID_COMPANY=@ID_COMPANY, "
      + "COD_USUARIO=@COD_USUARIO, "
      + "NOMBRE_GRID=@NOMBRE_GRID, "
      + "XML_LAYOUT=@XML_LAYOUT "
      + "WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO=@COD_USUARIO AND NOMBRE_GRID=@NOMBRE_GRID;";

      lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
      lParams.Add("COD_USUARIO", SqlDbType.Int, this.COD_USUARIO);
      lParams.Add("NOMBRE_GRID", SqlDbType.VarChar, this.NOMBRE_GRID);
      lParams.Add("XML_LAYOUT", SqlDbType.VarChar, this.XML_LAYOUT);

      iRegistrosAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, lParams);

      return iRegistrosAfectados;

    }

    public int Delete()
    {
      string strSQL;
      int iRegistrosAfectados;
      ListaParamsProc lParams = new ListaParamsProc();

      strSQL = "DELETE FROM " +
        "GRID_CUSTOM_LAYOUT " +
        "WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO=@COD_USUARIO AND NOMBRE_GRID=@NOMBRE_GRID;";

      // The same three keys as Update; XML_LAYOUT is not needed to find the row.
      lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
      lParams.Add("COD_USUARIO", SqlDbType.Int, this.COD_USUARIO);
      lParams.Add("NOMBRE_GRID", SqlDbType.VarChar, this.NOMBRE_GRID);

      iRegistrosAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, lParams);

      return iRegistrosAfectados;

    }

    /// <summary>
    /// Only COD_USUARIO, NOMBRE_GRID and XML_LAYOUT are read, so ID_COMPANY stays at 0 after
    /// loading. A column applies only when present and non-empty. DBNull.ToString is empty, so a
    /// NULL XML_LAYOUT keeps the current empty string.
    /// </summary>
    public void LlenaDatos(DataRow dr)
    {
      if (dr.Table.Columns.IndexOf("COD_USUARIO") != -1)
        if (dr["COD_USUARIO"].ToString().Length > 0)
          this.COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);

      if (dr.Table.Columns.IndexOf("NOMBRE_GRID") != -1)
        if (dr["NOMBRE_GRID"].ToString().Length > 0)
          this.NOMBRE_GRID = Convert.ToString(dr["NOMBRE_GRID"]);

      if (dr.Table.Columns.IndexOf("XML_LAYOUT") != -1)
        if (dr["XML_LAYOUT"].ToString().Length > 0)
          this.XML_LAYOUT = Convert.ToString(dr["XML_LAYOUT"]);

    }

  }

}
