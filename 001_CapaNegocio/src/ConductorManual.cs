/*
 * Maps one row of CONDUCTOR_MANUAL onto a plain object and writes it back. Each row links a manual
 * to a driver within an empresa for the current company. LlenaDatos fills the properties from a
 * DataRow and copes with absent or empty columns. Insert, Delete and DeleteManual build parameter
 * lists and hand fixed SQL to InterfaceSQL. Every statement is scoped by Globals.ID_COMPANY, so
 * that value must be set before any call, and a FECHA_LEIDO of DateTime.MinValue is written as
 * NULL.
 */
using DevExpress.XtraEditors;
using RestSharp;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;

namespace Capa_Negocio
{
  public class ConductorManual
  {
    private int _COD_MANUAL;
    private int _COD_EMPRESA;
    private int _COD_CONDUCTOR;
    private DateTime _FECHA_LEIDO;
    private string _DATOS;
    private Image _FIRMA;

    public ConductorManual()
    {
      Init();
    }
    private void Init()
    {
      // These are the defaults LlenaDatos keeps for any column it skips, so a fresh object reads
      // 0, MinValue, empty text and no image wherever the row has no data.
      COD_MANUAL = 0;
      COD_EMPRESA = 0;
      COD_CONDUCTOR = 0;
      FECHA_LEIDO = DateTime.MinValue;
      DATOS = string.Empty;
      FIRMA = null;
    }
    public int COD_MANUAL
    {
      get{ return _COD_MANUAL;}
      set { _COD_MANUAL = value; }
    }
    public int COD_EMPRESA
    {
      get { return _COD_EMPRESA; }
      set { _COD_EMPRESA = value; }
    }
    public int COD_CONDUCTOR 
    {
      get { return _COD_CONDUCTOR; }
      set { _COD_CONDUCTOR = value; }
    }
    public DateTime FECHA_LEIDO
    {
      get{ return _FECHA_LEIDO; }
      set { _FECHA_LEIDO = value; }
    }
    public string DATOS
    {
      get { return _DATOS; }
      set { _DATOS = value; }
    }

    public Image FIRMA
    {
      get { return _FIRMA; }
      set { _FIRMA = value; }
    }

    /// <summary>
    /// COD_MANUAL is required: a missing column throws, and an empty or DBNull value fails
    /// Convert.ToInt32 on the empty text. Every other column is read only when it is present and
    /// non-empty; otherwise the property keeps its current value, so calling this on an object
    /// already filled from another row leaves that row's values in place.
    /// </summary>
    public void LlenaDatos(DataRow dr)
    {
      COD_MANUAL = Convert.ToInt32(dr["COD_MANUAL"].ToString());

      if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
        if (dr["COD_EMPRESA"].ToString().Length > 0)
          COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);

      if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
        if (dr["COD_CONDUCTOR"].ToString().Length > 0)
          COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);

      if (dr.Table.Columns.IndexOf("FECHA_LEIDO") != -1)
        if (dr["FECHA_LEIDO"].ToString().Length > 0)
          FECHA_LEIDO = Convert.ToDateTime(dr["FECHA_LEIDO"].ToString());

      if (dr.Table.Columns.IndexOf("DATOS") != -1)
        if (dr["DATOS"].ToString().Length > 0)
          DATOS = dr["DATOS"].ToString(); ;

      if (dr.Table.Columns.IndexOf("FIRMA") != -1)
      {
        // A byte array's ToString is its type name and DBNull's is empty, so this length check
        // skips only NULL signatures.
        string SFirma = dr["FIRMA"].ToString();
        if (SFirma.Length > 0)
        {
          try
          {
              // A value that is not a byte array, or bytes that do not form a readable image,
              // lands in the empty catch and leaves FIRMA unchanged. The stream stays open because
              // Image.FromStream needs it for the life of the image.
              MemoryStream ms = new MemoryStream((byte[])dr["FIRMA"]);
              FIRMA = Image.FromStream(ms);
          }
          catch (Exception) { }
        }
      }
    }

    public int Insert()
    {
      string sSql;
      int nResultado;

      ListaParamsProc lParam = new ListaParamsProc();
      sSql = "INSERT INTO CONDUCTOR_MANUAL "+
             "(ID_COMPANY, COD_MANUAL, COD_EMPRESA, COD_CONDUCTOR, FECHA_LEIDO, DATOS) "+
             "VALUES "+
             "(@ID_COMPANY, @COD_MANUAL, @COD_EMPRESA, @COD_CONDUCTOR, @FECHA_LEIDO, @DATOS);";

      lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
      lParam.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
      lParam.Add("COD_MANUAL", SqlDbType.Int, COD_MANUAL);
      lParam.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

      // MinValue, the Init default, is sent as NULL so that an unread entry has no date.
      if (FECHA_LEIDO == DateTime.MinValue)
        lParam.Add("FECHA_LEIDO", SqlDbType.DateTime, DBNull.Value);
      else
        lParam.Add("FECHA_LEIDO", SqlDbType.DateTime, FECHA_LEIDO);

      lParam.Add("DATOS", SqlDbType.NVarChar, DATOS);

      nResultado = InterfaceSQL.EjecutarComandoSQL(sSql, lParam);
      return nResultado;
    }
    /// <summary>
    /// Removes the single row that matches this company, empresa, manual and driver.
    /// </summary>
    public int Delete()
    {
      string sSql;
      int nResultado;

      ListaParamsProc lParam = new ListaParamsProc();

      sSql = "DELETE FROM CONDUCTOR_MANUAL " +
             "WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_MANUAL=@COD_MANUAL AND COD_CONDUCTOR=@COD_CONDUCTOR;";

      lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
      lParam.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
      lParam.Add("COD_MANUAL", SqlDbType.Int, COD_MANUAL);
      lParam.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

      nResultado = InterfaceSQL.EjecutarComandoSQL(sSql, lParam);
      return nResultado;
    }
    /// <summary>
    /// COD_CONDUCTOR is left out of the filter, so this removes the rows of every driver for this
    /// manual within the company and empresa.
    /// </summary>
    public int DeleteManual()
    {
       string sSql;
       int nResultado;

       ListaParamsProc lParam = new ListaParamsProc();

       sSql = "DELETE FROM CONDUCTOR_MANUAL " +
             "WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_MANUAL=@COD_MANUAL;";

       lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
       lParam.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
       lParam.Add("COD_MANUAL", SqlDbType.Int, COD_MANUAL);

       nResultado = InterfaceSQL.EjecutarComandoSQL(sSql, lParam);
       return nResultado;
    }
  }
}
