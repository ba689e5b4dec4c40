/*
 * Maps a row of OBJETO_PERDIDO_TIPO, a code and a description scoped by Globals.ID_COMPANY. Init
 * sets the defaults, parameterized INSERT, UPDATE and DELETE statements run without a transaction,
 * and LlenaDatos loads the fields from a DataRow.
 */
namespace Capa_Negocio
{ 
  using System;
  using System.Data;

  public class ObjetoPerdidoTipo
  {
    #region PRIVATE FIELDS

    /// <summary>
    /// Caller-supplied key. Insert writes it as given and generates nothing, so picking a code not
    /// yet used for the company falls to the caller.
    /// </summary>
    private int _COD_OBJETO_PERDIDO_TIPO;
    private string _DESCRIPCION;
		
    #endregion

		#region PUBLIC PROPERTIES

    public int COD_OBJETO_PERDIDO_TIPO
    {
      set
      {
        _COD_OBJETO_PERDIDO_TIPO = value;
      }
      get
      {
        return _COD_OBJETO_PERDIDO_TIPO;
      }
    }
    
        

    public string DESCRIPCION
    {
      set
      {
        _DESCRIPCION = value;
      }
      get
      {
        return _DESCRIPCION;
      }
    }
        
    #endregion
    //######################################################################
    #region CONSTRUCTOR
    public ObjetoPerdidoTipo()
    {
      // Init is private here, unlike in the document class, so the only way to reset an instance
      // is to create a new one.
      Init();
    }
    #endregion
    //######################################################################
    #region FUNCIONES PRIVADAS

    private void Init()
    {
      COD_OBJETO_PERDIDO_TIPO = 0;
      DESCRIPCION = string.Empty;
    }    
    #endregion
    //######################################################################
    #region FUNCIONES PUBLICAS

    public int Insert()
    {
       // declaraciones
       string sComSql;
       int iRowAfec;
       ListaParamsProc Params = new ListaParamsProc();

       sComSql =  "INSERT INTO OBJETO_PERDIDO_TIPO " +
              " (ID_COMPANY, COD_OBJETO_PERDIDO_TIPO, DESCRIPCION) " +
              " VALUES " +
              " (@ID_COMPANY, @COD_OBJETO_PERDIDO_TIPO, @DESCRIPCION)";


       // rellena lista de parámetros de la consulta con sus valores

        Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY); 
        Params.Add("COD_OBJETO_PERDIDO_TIPO", SqlDbType.Int, COD_OBJETO_PERDIDO_TIPO); 
        Params.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION); 

       // Uses the overload without a transaction argument; this class has no TRANS to join, so
       // each statement stands on its own.
       iRowAfec = InterfaceSQL.EjecutarComandoSQL(sComSql, Params);
       return iRowAfec;   
    }


    public int Update()
    {
       // declaraciones
       string sComSql;
       int iRowAfec;
       ListaParamsProc Params = new ListaParamsProc();

       // The key is both set and matched by the same parameter, so only DESCRIPCION really
       // changes. The call returns 0 when no row has this code for the company.
       sComSql =  "UPDATE OBJETO_PERDIDO_TIPO " +
                  "SET " + 
                  " COD_OBJETO_PERDIDO_TIPO = @COD_OBJETO_PERDIDO_TIPO, " +
                  " DESCRIPCION = @DESCRIPCION " +
                  " WHERE ID_COMPANY = @ID_COMPANY AND COD_OBJETO_PERDIDO_TIPO = @COD_OBJETO_PERDIDO_TIPO";

       // rellena lista de parámetros de la consulta con sus valores
        Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY); 
        Params.Add("COD_OBJETO_PERDIDO_TIPO", SqlDbType.Int, COD_OBJETO_PERDIDO_TIPO); 
        Params.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION); 

       iRowAfec = InterfaceSQL.EjecutarComandoSQL(sComSql, Params);
       return iRowAfec;
    }


    public int Delete()
    {
       // declaraciones
       string sComSql;
       int iRowAfec;
       ListaParamsProc Params = new ListaParamsProc();
       // Deletes the single type with this code for the current company and returns the number of
       // rows removed.
       sComSql = "DELETE FROM OBJETO_PERDIDO_TIPO WHERE ID_COMPANY = @ID_COMPANY AND COD_OBJETO_PERDIDO_TIPO = @COD_OBJETO_PERDIDO_TIPO";
       // rellena lista de parámetros de la consulta con sus valores
       Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY); 
        Params.Add("COD_OBJETO_PERDIDO_TIPO", SqlDbType.Int, COD_OBJETO_PERDIDO_TIPO); 
       // ejecuta la sentencia SQL
       iRowAfec = InterfaceSQL.EjecutarComandoSQL(sComSql, Params);
       return iRowAfec;
    }
    #endregion
    //######################################################################
    #region PUBLIC METHOD

    public void LlenaDatos(DataRow dr)
    {
      
        // Fields are copied only when the column is present and its text is non-empty. A NULL
        // DESCRIPCION leaves the current value, which is the empty string after construction.
        if (dr.Table.Columns.IndexOf("COD_OBJETO_PERDIDO_TIPO") != -1)
                if (dr["COD_OBJETO_PERDIDO_TIPO"].ToString().Length > 0)
                    COD_OBJETO_PERDIDO_TIPO = Convert.ToInt32(dr["COD_OBJETO_PERDIDO_TIPO"]);
        
      
        if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
         
    }
    #endregion
  }
}
