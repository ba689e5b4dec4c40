/*
 * Reads GRUPO_RETENCIONES rows for the current Globals.ID_COMPANY and maps them onto
 * GrupoRetenciones objects. ConsultaGrid and ConsultaFicha return raw DataTables; CargarGrid and
 * CargarFicha walk them, calling LlenaDatos per row. Existe reports whether a code is already
 * stored, and RecuperaId returns the highest code in use. Errors from the queries are rethrown as
 * a plain Exception whose message begins with this class's type name.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio 
{
  public class ConsultaGrupoRetenciones
  {
    /// <summary>
    /// Set once in Init and prefixed, with no separator, to every wrapped error message.
    /// </summary>
    string _sOrigenError;

    public ConsultaGrupoRetenciones()
    {
      Init();
    }
    private void Init()
    {
      _sOrigenError = this.GetType().ToString();
    }

    public DataTable ConsultaGrid()
    {
      DataTable dtConsulta;
      ListaParamsProc Parametros = new ListaParamsProc();
      Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
      //Consulta de los datos de la tabla de los grids
      try
      {
        dtConsulta = InterfaceSQL.EjecutarConsultaSQL(
            "SELECT * FROM GRUPO_RETENCIONES WHERE ID_COMPANY=@ID_COMPANY", Parametros);
      }
      catch (Exception e)
      {
        throw new Exception(_sOrigenError + e.Message);
      }
      return dtConsulta;
    }

    public DataTable ConsultaFicha(int COD_GRUPO_RETENCIONES)
    {
      DataTable dtConsulta;
      ListaParamsProc Parametros = new ListaParamsProc();
      // Parameter setup sits inside the try, so a failure while adding parameters is also rethrown
      // with the prefix.
      try
      {
        //Agrego parámetros
        Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
        Parametros.Add("COD_GRUPO_RETENCIONES", SqlDbType.Int, COD_GRUPO_RETENCIONES);

        //Consulta de los datos de los grids acorde al parámetro
        dtConsulta = InterfaceSQL.EjecutarConsultaSQL(
          "SELECT * FROM GRUPO_RETENCIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_GRUPO_RETENCIONES=@COD_GRUPO_RETENCIONES;",
          Parametros);

      }
      catch (Exception e)
      {
        throw new Exception(_sOrigenError + e.Message);
      }
      return dtConsulta;
    }

    public List<GrupoRetenciones> CargarGrid()
    {
      GrupoRetenciones Cconsulta;
      List<GrupoRetenciones> cConsulta = new List<GrupoRetenciones>();

      // A new object per row keeps rows independent; an empty table yields an empty list.
      foreach (DataRow dr in ConsultaGrid().Rows)
      {
        Cconsulta = new GrupoRetenciones();
        Cconsulta.LlenaDatos(dr);
        cConsulta.Add(Cconsulta);
      }
      return cConsulta;
    }
    /// <summary>
    /// Carga el grupo de retenciones indicado
    /// </summary>
    public GrupoRetenciones CargarFicha(int COD_GRUPO_RETENCIONES)
    {
      // No match leaves Init's defaults (code 0, empty description). If several rows came back,
      // the last row's non-empty columns would overwrite earlier values.
      GrupoRetenciones cConsulta = new GrupoRetenciones();
      foreach (DataRow dr in ConsultaFicha(COD_GRUPO_RETENCIONES).Rows)
      {
        cConsulta.LlenaDatos(dr);
      }
      return cConsulta;
    }
    /// <summary>
    /// Valida si un conjunto de datos ya existe
    /// </summary>
    public bool Existe(int COD_GRUPO_RETENCIONES)
    {
      string strSQL;
      DataTable dtConsulta;
      ListaParamsProc Parametros = new ListaParamsProc();
      strSQL = "SELECT ID_COMPANY " +
        "FROM GRUPO_RETENCIONES " +
        "WHERE ID_COMPANY=@ID_COMPANY AND COD_GRUPO_RETENCIONES=@COD_GRUPO_RETENCIONES;";
      Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
      Parametros.Add("COD_GRUPO_RETENCIONES", SqlDbType.Int, COD_GRUPO_RETENCIONES);
      try
      {
        dtConsulta = InterfaceSQL.EjecutarConsultaSQL(strSQL, Parametros);
      }
      catch (Exception e)
      {
        throw new Exception(_sOrigenError + e.Message);
      }

      // Only whether any row came back matters, not the selected value.
      if (dtConsulta.Rows.Count == 0)
        return false;
      else
        return true;
    }
    public int RecuperaId()
    {
      string strSQL;
      DataTable dtConsulta;
      ListaParamsProc Parametros = new ListaParamsProc();
      Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
      strSQL = "SELECT MAX(COD_GRUPO_RETENCIONES) AS MAX_REG " +
        "FROM GRUPO_RETENCIONES " +
        "WHERE ID_COMPANY=@ID_COMPANY";
      try
      {
        dtConsulta = InterfaceSQL.EjecutarConsultaSQL(strSQL, Parametros);
      }
      catch (Exception e)
      {
        throw new Exception(_sOrigenError + e.Message);
      }

      // MAX over no matching rows still gives one row with NULL; DBNull.ToString is empty, so 0 is
      // returned. With codes 3 and 8 stored, "8" parses to 8. The trailing return 0 covers a
      // result with no rows.
      foreach (DataRow dr in dtConsulta.Rows)
      {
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
