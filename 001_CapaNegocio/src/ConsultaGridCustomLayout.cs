/*
 * Reads saved grid layouts from GRID_CUSTOM_LAYOUT and maps each row onto a GridCustomLayout.
 * Every query is scoped by Globals.ID_COMPANY, so that global must be set before any call.
 * ConsultaGrid and ConsultaFicha return raw DataTables, which CargarGrid and CargarFicha walk,
 * passing each row to LlenaDatos. Database errors are rethrown as a plain Exception whose message
 * starts with this class's type name.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
  public class ConsultaGridCustomLayout
  {
    /// <summary>
    /// Full type name from GetType. It is prefixed to rethrown messages with no separator, e.g.
    /// "Capa_Negocio.ConsultaGridCustomLayout" directly followed by the original text.
    /// </summary>
    string _sOrigenError;

    public ConsultaGridCustomLayout()
    {
      Init();
    }

    private void Init()
    {
      _sOrigenError = this.GetType().ToString();
    }

    /// <summary>
    /// The user comes from Globals.LoggedUserID, not a parameter, and rows with an empty or NULL
    /// NOMBRE_GRID are left out.
    /// </summary>
    public DataTable ConsultaGrid()
    {
      DataTable dtConsulta;
      ListaParamsProc lParams = new ListaParamsProc();

      lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
      lParams.Add("COD_USUARIO", SqlDbType.Int, Globals.LoggedUserID);

      //Consulta de los datos de la tabla de los grids
      try
      {
        dtConsulta = InterfaceSQL.EjecutarConsultaSQL(
            "SELECT * FROM GRID_CUSTOM_LAYOUT WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO=@COD_USUARIO AND NOMBRE_GRID <> '' AND NOMBRE_GRID IS NOT NULL",
            lParams);
      }
      catch (Exception e)
      {
        throw new Exception(_sOrigenError + e.Message);
      }

      return dtConsulta;

    }

    public DataTable ConsultaFicha(int COD_USUARIO, string NOMBRE_GRID)
    {
      DataTable dtConsulta;
      ListaParamsProc lParams = new ListaParamsProc();
      // The parameters are added inside the try here, so a failure while building them is also
      // wrapped with the type-name prefix.
      try
      {
        //Agrego parámetros
        lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
        lParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
        lParams.Add("NOMBRE_GRID", SqlDbType.VarChar, NOMBRE_GRID);


        //Consulta de los datos de los grids acorde al parámetro
        dtConsulta = InterfaceSQL.EjecutarConsultaSQL(
          "SELECT * FROM GRID_CUSTOM_LAYOUT WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO=@COD_USUARIO AND NOMBRE_GRID=@NOMBRE_GRID;",
          lParams);
      }
      catch (Exception e)
      {
        throw new Exception(_sOrigenError + e.Message);
      }

      return dtConsulta;
    }

    public List<GridCustomLayout> CargarGrid()
    {

      GridCustomLayout cConfiguracionCorreo;
      List<GridCustomLayout> alConfiguracionCorreo = new List<GridCustomLayout>();

      // Each row gets a fresh object, so values never carry over between rows; an empty table
      // gives an empty list, not null.
      foreach (DataRow dr in ConsultaGrid().Rows)
      {
        cConfiguracionCorreo = new GridCustomLayout();
        cConfiguracionCorreo.LlenaDatos(dr);

        alConfiguracionCorreo.Add(cConfiguracionCorreo);
      }

      return alConfiguracionCorreo;

    }

    /// <summary>
    /// Carga el layout del grid indicado para el usuario indicado
    /// </summary>
    public GridCustomLayout CargarFicha(int COD_USUARIO, string NOMBRE_GRID)
    {

      // One object absorbs every returned row. With no match it keeps Init's zeros and empty
      // strings; with several rows, the last row's non-empty columns win.
      GridCustomLayout cConfiguracionCorreo = new GridCustomLayout();

      foreach (DataRow dr in ConsultaFicha(COD_USUARIO, NOMBRE_GRID).Rows)
      {
        cConfiguracionCorreo.LlenaDatos(dr);
      }

      return cConfiguracionCorreo;

    }
    /// <summary>
    /// Valida si un conjunto de datos ya existe
    /// </summary>
    public bool Existe(int COD_USUARIO, string NOMBRE_GRID)
    {
      string strSQL;
      DataTable dtConsulta;
      ListaParamsProc lParams = new ListaParamsProc();

      strSQL = "SELECT ID_COMPANY " +
        "FROM GRID_CUSTOM_LAYOUT " +
        "WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO=@COD_USUARIO AND NOMBRE_GRID=@NOMBRE_GRID;";

      lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
      lParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
      lParams.Add("NOMBRE_GRID", SqlDbType.VarChar, NOMBRE_GRID);

      try
      {
        dtConsulta = InterfaceSQL.EjecutarConsultaSQL(strSQL, lParams);
      }
      catch (Exception e)
      {
        throw new Exception(_sOrigenError + e.Message);
      }

      // Only the row count decides; any matching row means true.
      if (dtConsulta.Rows.Count == 0)
        return false;
      else
        return true;

    }

    public int RecuperaId()
    {
      string strSQL;
      DataTable dtConsulta;
      ListaParamsProc lParams = new ListaParamsProc();

      lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

      // The aggregate returns one row even when nothing matches, with MAX_REG NULL.
      strSQL = "SELECT MAX(ID_COMPANY) AS MAX_REG " +
        "FROM GRID_CUSTOM_LAYOUT " +
        "WHERE ID_COMPANY=@ID_COMPANY";

      try
      {
        dtConsulta = InterfaceSQL.EjecutarConsultaSQL(strSQL, lParams);
      }
      catch (Exception e)
      {
        throw new Exception(_sOrigenError + e.Message);
      }

      foreach (DataRow dr in dtConsulta.Rows)
      {
        // A NULL arrives as DBNull, whose ToString is empty, giving 0; otherwise the text is
        // parsed, e.g. "7" returns 7. The loop exits on its first row, and the final return covers
        // an empty table.
        string str = dr["MAX_REG"].ToString();

        if (str == String.Empty)
          return 0;
        else
          return Convert.ToInt32(str);
      }

      return 0;

    }

  }
}
