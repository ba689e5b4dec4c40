/*
 * Holds one GRUPO_RETENCIONES row (company, group code and description) and writes it with
 * InterfaceSQL. ConsultaGrupoRetenciones fills instances through LlenaDatos. Insert, Update and
 * Delete send the current property values, with the company always taken from Globals.ID_COMPANY
 * rather than the ID_COMPANY property. A row is identified by company and COD_GRUPO_RETENCIONES,
 * so that code must be set before writing.
 */
namespace Capa_Negocio
{
  using System;
  using System.Data;

  public class GrupoRetenciones
  {
    string _sOrigenError;

    int _ID_COMPANY;
    int _COD_GRUPO_RETENCIONES;
    string _DESCRIPCION;

    public int ID_COMPANY
    {
      get { return _ID_COMPANY; }
      set { _ID_COMPANY = value; }
    }

    public int COD_GRUPO_RETENCIONES
    {
      get { return _COD_GRUPO_RETENCIONES; }
      set { _COD_GRUPO_RETENCIONES = value; }
    }

    public string DESCRIPCION
    {
      get { return _DESCRIPCION; }
      set { _DESCRIPCION = value; }
    }

    public GrupoRetenciones()
    {
      Init();
    }

    private void Init()
    {
      // Defaults: code 0 and an empty description, used as-is if a write happens before any load
      // or assignment.
      _ID_COMPANY = 0;
      _COD_GRUPO_RETENCIONES = 0;
      _DESCRIPCION = string.Empty;
    }

    public int Insert()
    {
      string strSQL;
      int iRegistrosAfectados;
      ListaParamsProc lParams = new ListaParamsProc();

      strSQL = "INSERT INTO " +
        "GRUPO_RETENCIONES(" +
        "ID_COMPANY, " +
        "COD_GRUPO_RETENCIONES, " +
        "DESCRIPCION) " +
        "VALUES(" +
        "@ID_COMPANY, " +
        "@COD_GRUPO_RETENCIONES, " +
        "@DESCRIPCION);";

      lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
      // The code is not generated here; whatever the property holds is inserted, 0 if it was never
      // assigned.
      lParams.Add("COD_GRUPO_RETENCIONES", SqlDbType.Int, this.COD_GRUPO_RETENCIONES);
      lParams.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);

      iRegistrosAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, lParams);

      return iRegistrosAfectados;

    }

    public int Update()
    {
      string strSQL;
      int iRegistrosAfectados;
      ListaParamsProc lParams = new ListaParamsProc();

      // Both key columns are set to the values they are matched on, so only DESCRIPCION
      // effectively changes.
      strSQL = "UPDATE GRUPO_RETENCIONES SET "
      + "ID_COMPANY=@ID_COMPANY, "
      + "COD_GRUPO_RETENCIONES=@COD_GRUPO_RETENCIONES, "
      + "DESCRIPCION=@DESCRIPCION "
      + "WHERE ID_COMPANY=@ID_COMPANY AND COD_GRUPO_RETENCIONES=@COD_GRUPO_RETENCIONES;";

      lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
      lParams.Add("COD_GRUPO_RETENCIONES", SqlDbType.Int, this.COD_GRUPO_RETENCIONES);
      lParams.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);

      iRegistrosAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, lParams);

      return iRegistrosAfectados;

    }

    public int Delete()
    {
      string strSQL;
      int iRegistrosAfectados;
      ListaParamsProc lParams = new ListaParamsProc();

      strSQL = "DELETE FROM " +
        "GRUPO_RETENCIONES " +
        "WHERE ID_COMPANY=@ID_COMPANY AND COD_GRUPO_RETENCIONES=@COD_GRUPO_RETENCIONES;";

      // Only the two key parameters are needed; the description plays no part in finding the row.
      lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
      lParams.Add("COD_GRUPO_RETENCIONES", SqlDbType.Int, this.COD_GRUPO_RETENCIONES);

      iRegistrosAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, lParams);

      return iRegistrosAfectados;

    }
    public void LlenaDatos(DataRow dr)
    {
      // Unlike GridCustomLayout.LlenaDatos, this also loads ID_COMPANY. A column applies only when
      // present and non-empty. DBNull.ToString is empty, so a NULL DESCRIPCION keeps the previous
      // value.
      if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
        if (dr["ID_COMPANY"].ToString().Length > 0)
          this.ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

      if (dr.Table.Columns.IndexOf("COD_GRUPO_RETENCIONES") != -1)
        if (dr["COD_GRUPO_RETENCIONES"].ToString().Length > 0)
          this.COD_GRUPO_RETENCIONES = Convert.ToInt32(dr["COD_GRUPO_RETENCIONES"]);

      if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
        if (dr["DESCRIPCION"].ToString().Length > 0)
          this.DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

    }

  }

}
