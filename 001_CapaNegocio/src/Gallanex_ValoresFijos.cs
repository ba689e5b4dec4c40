/*
 * Holds one row of fixed values: a TIPO, a description in three language columns, a VALOR, an
 * ORDENA number and DATOS. It has no SQL of its own. Callers create it and fill it from a DataRow
 * through LlenaDatos, and DESCRIPCION picks the language column matching Globals.AppIdiomaDefecto
 * each time it is read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace Capa_Negocio
{
  public class GALLANEX_ValoresFijos
  {
    #region Variables privadas
    private string _TIPO;
    private string _DESCRIPCION_ES;
    private string _DESCRIPCION_GB;
    private string _DESCRIPCION_FR;
    private string _VALOR;

    private int _ORDENA;
    private string _DATOS;
    #endregion

    #region Constructores

    public GALLANEX_ValoresFijos()
    {
      Init();
    }
    #endregion

    #region Métodos

    #region Métodos privados

    /// <summary>
    /// Every string starts as String.Empty and ORDENA as 0, so fields that LlenaDatos skips read as
    /// empty rather than null.
    /// </summary>
    private void Init()
    {
      //--Establecemos los valores por defecto
    
      TIPO = String.Empty;
      DESCRIPCION_ES = String.Empty;
      DESCRIPCION_GB = String.Empty;
      DESCRIPCION_FR = String.Empty;
      VALOR = String.Empty;
      ORDENA = 0;
      DATOS = String.Empty;   
    }

    #endregion

    #region Métodos públicos

    //--------------------------------------------------------------------------
    public void LlenaDatos(DataRow dr)
    //--------------------------------------------------------------------------
    {
      #region Verificar si los campos existen para no arrojar un error

      // Each column is copied only if the row's table has it and its text is non-empty.
      // Convert.ToString turns DBNull into an empty string, so a NULL column leaves the field at
      // its previous value.
      if (dr.Table.Columns.IndexOf("TIPO") != -1)
        if (Convert.ToString(dr["TIPO"]).Length > 0)
          TIPO = Convert.ToString(dr["TIPO"]);
      if (dr.Table.Columns.IndexOf("DESCRIPCION_ES") != -1)
        if (Convert.ToString(dr["DESCRIPCION_ES"]).Length > 0)
          DESCRIPCION_ES = Convert.ToString(dr["DESCRIPCION_ES"]);
      if (dr.Table.Columns.IndexOf("DESCRIPCION_GB") != -1)
        if (Convert.ToString(dr["DESCRIPCION_GB"]).Length > 0)
          DESCRIPCION_GB = Convert.ToString(dr["DESCRIPCION_GB"]);
      if (dr.Table.Columns.IndexOf("DESCRIPCION_FR") != -1)
        if (Convert.ToString(dr["DESCRIPCION_FR"]).Length > 0)
          DESCRIPCION_FR = Convert.ToString(dr["DESCRIPCION_FR"]);
      if (dr.Table.Columns.IndexOf("VALOR") != -1)
        if (Convert.ToString(dr["VALOR"]).Length > 0)
          VALOR = Convert.ToString(dr["VALOR"]);
      // ORDENA goes through Convert.ToInt32 on the raw value. A numeric column or a numeric string
      // such as "3" gives 3, while text that is not a number throws FormatException.
      if (dr.Table.Columns.IndexOf("ORDENA") != -1)
        if (Convert.ToString(dr["ORDENA"]).Length > 0)
          ORDENA =Convert.ToInt32(dr["ORDENA"]);
      if (dr.Table.Columns.IndexOf("DATOS") != -1)
        if (Convert.ToString(dr["DATOS"]).Length > 0)
          DATOS = Convert.ToString(dr["DATOS"]);

      #endregion
    }
    //--------------------------------------------------------------------------

    #endregion

    #endregion

    #region Propiedades públicas

    //--------------------------------------------------------------------------
    public string TIPO
    //--------------------------------------------------------------------------
    {
      get { return _TIPO; }
      set { _TIPO = value; }
    }
    //--------------------------------------------------------------------------

    //--------------------------------------------------------------------------
    private string DESCRIPCION_ES
    //--------------------------------------------------------------------------
    {
      // The three language columns are private, so outside code reaches them only through
      // DESCRIPCION.
      get { return _DESCRIPCION_ES; }
      set { _DESCRIPCION_ES = value; }
    }
    //--------------------------------------------------------------------------
    //--------------------------------------------------------------------------
    private string DESCRIPCION_GB
    //--------------------------------------------------------------------------
    {
      get { return _DESCRIPCION_GB; }
      set { _DESCRIPCION_GB = value; }
    }
    //--------------------------------------------------------------------------
    //--------------------------------------------------------------------------
    private string DESCRIPCION_FR
    //--------------------------------------------------------------------------
    {
      get { return _DESCRIPCION_FR; }
      set { _DESCRIPCION_FR = value; }
    }

    /// <summary>
    /// Computed on every read from the current Globals.AppIdiomaDefecto, so changing that global
    /// changes what objects that are already loaded return.
    /// </summary>
    public string DESCRIPCION
    {
      get
      {
        // The comparison is exact and case-sensitive. "es-ES" gives the Spanish column, "en-GB"
        // the English one and "fr-FR" the French one. Any other value, such as "de-DE" or "en-gb",
        // falls back to Spanish.
        if (Globals.AppIdiomaDefecto == "es-ES") return _DESCRIPCION_ES;
        else if (Globals.AppIdiomaDefecto == "en-GB") return _DESCRIPCION_GB;
        else if (Globals.AppIdiomaDefecto == "fr-FR") return _DESCRIPCION_FR;
        else return _DESCRIPCION_ES;
      }
      set
      {}
    }

    //--------------------------------------------------------------------------
    public string VALOR
    //--------------------------------------------------------------------------
    {
      get { return _VALOR; }
      set { _VALOR = value; }
    }

    //--------------------------------------------------------------------------
    public int ORDENA
    //--------------------------------------------------------------------------
    {
      get { return _ORDENA; }
      set { _ORDENA = value; }
    }
    //--------------------------------------------------------------------------
    //--------------------------------------------------------------------------
    public string DATOS
    //--------------------------------------------------------------------------
    {
      get { return _DATOS; }
      set { _DATOS = value; }
    }
    //--------------------------------------------------------------------------    
    #endregion
  }
}
