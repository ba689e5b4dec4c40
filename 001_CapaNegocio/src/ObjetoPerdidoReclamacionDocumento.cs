/*
 * Maps one row of OBJETO_PERDIDO_RECLAMACION_DOCUMENTO to an object and writes it back with
 * parameterized INSERT, UPDATE and DELETE statements. Each statement is scoped by
 * Globals.ID_COMPANY and runs on the TRANS transaction inherited from ObjetoTransaccional. A row
 * is keyed by company, claim code and document code. Insert generates the document code itself by
 * asking ConsultaObjetoPerdidoReclamacionDocumento for the current value under that same
 * transaction. LlenaDatos loads the fields from a DataRow, and Init resets them to defaults that
 * the write methods translate, so an unset date becomes NULL.
 */
namespace Capa_Negocio
{ 
  using System;
  using System.Data;

  public class ObjetoPerdidoReclamacionDocumento : ObjetoTransaccional
  {
    #region PRIVATE FIELDS

    /// <summary>
    /// Claim code shared by all documents of one claim; together with _COD_DOCUMENTO and the
    /// company it identifies the row.
    /// </summary>
    private int _COD_OBJETO_PERDIDO_RECLAMACION;
    /// <summary>
    /// Document number within the claim. Insert always replaces it, so a value set by the caller
    /// only matters for Update and Delete.
    /// </summary>
    private int _COD_DOCUMENTO;
    private string _DESCRIPCION;
    /// <summary>
    /// DateTime.MinValue here means no date; Insert and Update send it to the database as NULL.
    /// </summary>
    private DateTime _FECHA;
    private int _COD_CATEGORIA;
    private string _AUTOR;
    private string _NOMBRE;
    private string _NOTAS;
    private string _CLAVES;
    private string _ID_GUID;
		
    #endregion

		#region PUBLIC PROPERTIES

    public int COD_OBJETO_PERDIDO_RECLAMACION
    {
      set
      {
        _COD_OBJETO_PERDIDO_RECLAMACION = value;
      }
      get
      {
        return _COD_OBJETO_PERDIDO_RECLAMACION;
      }
    }
    
        

    public int COD_DOCUMENTO
    {
      set
      {
        _COD_DOCUMENTO = value;
      }
      get
      {
        return _COD_DOCUMENTO;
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
        

    public DateTime FECHA
    {
      set
      {
        _FECHA = value;
      }
      get
      {
        return _FECHA;
      }
    }
    
        

    public int COD_CATEGORIA
    {
      set
      {
        _COD_CATEGORIA = value;
      }
      get
      {
        return _COD_CATEGORIA;
      }
    }
    
        

    public string AUTOR
    {
      set
      {
        _AUTOR = value;
      }
      get
      {
        return _AUTOR;
      }
    }
        

    public string NOMBRE
    {
      set
      {
        _NOMBRE = value;
      }
      get
      {
        return _NOMBRE;
      }
    }
        

    public string NOTAS
    {
      set
      {
        _NOTAS = value;
      }
      get
      {
        return _NOTAS;
      }
    }
        

    public string CLAVES
    {
      set
      {
        _CLAVES = value;
      }
      get
      {
        return _CLAVES;
      }
    }
        

    public string ID_GUID
    {
      set
      {
        _ID_GUID = value;
      }
      get
      {
        return _ID_GUID;
      }
    }
        
    #endregion
    //######################################################################
    #region CONSTRUCTOR
    public ObjetoPerdidoReclamacionDocumento()
    {
      // Starting from Init means a fresh object carries zeros, empty strings and MinValue rather
      // than nulls, so string parameters start as empty text and the date starts as the NULL
      // marker.
      Init();
    }
    #endregion
    //######################################################################
    #region FUNCIONES PRIVADAS

    public void Init()
    {
      // Init is public so one instance can be reused. LlenaDatos only overwrites fields whose
      // columns hold values, so calling Init before loading another row stops values of the
      // previous row from carrying over.
      COD_OBJETO_PERDIDO_RECLAMACION = 0;
      COD_DOCUMENTO = 0;
      DESCRIPCION = string.Empty;
      FECHA = DateTime.MinValue;
      COD_CATEGORIA = 0;
      AUTOR = string.Empty;
      NOMBRE = string.Empty;
      NOTAS = string.Empty;
      CLAVES = string.Empty;
      ID_GUID = string.Empty;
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

       sComSql =  "INSERT INTO OBJETO_PERDIDO_RECLAMACION_DOCUMENTO " +
              " (ID_COMPANY, COD_OBJETO_PERDIDO_RECLAMACION, COD_DOCUMENTO, DESCRIPCION, FECHA, COD_CATEGORIA, AUTOR, NOMBRE, NOTAS, CLAVES, ID_GUID) " +
              " VALUES " +
              " (@ID_COMPANY, @COD_OBJETO_PERDIDO_RECLAMACION, @COD_DOCUMENTO, @DESCRIPCION, @FECHA, @COD_CATEGORIA, @AUTOR, @NOMBRE, @NOTAS, @CLAVES, @ID_GUID)";



       // asigna la transacción en curso
       ConsultaObjetoPerdidoReclamacionDocumento con_obj = new ConsultaObjetoPerdidoReclamacionDocumento(); 
        // Sharing TRANS keeps the code lookup in the same transaction as the INSERT that follows
        // it.
        con_obj.TRANS = TRANS; 
        // The new document code is one more than what RecuperaId returns for this claim: if it
        // returns 3, the row is inserted with 4. COD_OBJETO_PERDIDO_RECLAMACION must be set before
        // calling. Afterwards the property holds the inserted code, so the same object can then be
        // updated or deleted.
        COD_DOCUMENTO = con_obj.RecuperaId(COD_OBJETO_PERDIDO_RECLAMACION) + 1; 
       // rellena lista de parámetros de la consulta con sus valores

        Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY); 
        Params.Add("COD_OBJETO_PERDIDO_RECLAMACION", SqlDbType.Int, COD_OBJETO_PERDIDO_RECLAMACION); 
        Params.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO); 
        Params.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION); 
        // Init leaves FECHA at MinValue, so an object whose date was never set writes NULL instead
        // of that value.
        if (FECHA == DateTime.MinValue)
           Params.Add("FECHA", SqlDbType.Date, DBNull.Value);
        else
           Params.Add("FECHA", SqlDbType.Date, FECHA);
        Params.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA); 
        Params.Add("AUTOR", SqlDbType.NVarChar, AUTOR); 
        Params.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE); 
        Params.Add("NOTAS", SqlDbType.NVarChar, NOTAS); 
        Params.Add("CLAVES", SqlDbType.NVarChar, CLAVES); 
        Params.Add("ID_GUID", SqlDbType.NVarChar, ID_GUID); 

       // Returns the affected-row count reported by InterfaceSQL for this single-row INSERT.
       iRowAfec = InterfaceSQL.EjecutarComandoSQL(sComSql, Params, TRANS);
       return iRowAfec;   
    }


    public int Update()
    {
       // declaraciones
       string sComSql;
       int iRowAfec;
       ListaParamsProc Params = new ListaParamsProc();

       // The key columns appear in both SET and WHERE with the same parameters, so they are
       // rewritten with their current values and only the other columns actually change. This
       // method cannot move a document to another claim or code.
       sComSql =  "UPDATE OBJETO_PERDIDO_RECLAMACION_DOCUMENTO " +
                  "SET " + 
                  " COD_OBJETO_PERDIDO_RECLAMACION = @COD_OBJETO_PERDIDO_RECLAMACION, " +
                  " COD_DOCUMENTO = @COD_DOCUMENTO, " +
                  " DESCRIPCION = @DESCRIPCION, " +
                  " FECHA = @FECHA, " +
                  " COD_CATEGORIA = @COD_CATEGORIA, " +
                  " AUTOR = @AUTOR, " +
                  " NOMBRE = @NOMBRE, " +
                  " NOTAS = @NOTAS, " +
                  " CLAVES = @CLAVES, " +
                  " ID_GUID = @ID_GUID " +
                  " WHERE ID_COMPANY = @ID_COMPANY AND COD_OBJETO_PERDIDO_RECLAMACION = @COD_OBJETO_PERDIDO_RECLAMACION AND COD_DOCUMENTO = @COD_DOCUMENTO";

       // rellena lista de parámetros de la consulta con sus valores
        Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY); 
        Params.Add("COD_OBJETO_PERDIDO_RECLAMACION", SqlDbType.Int, COD_OBJETO_PERDIDO_RECLAMACION); 
        Params.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO); 
        Params.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION); 
        // Same NULL mapping as Insert. A date loaded as NULL by LlenaDatos stays MinValue and is
        // written back as NULL, so the round trip keeps it empty.
        if (FECHA == DateTime.MinValue)
           Params.Add("FECHA", SqlDbType.Date, DBNull.Value);
        else
           Params.Add("FECHA", SqlDbType.Date, FECHA);
        Params.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA); 
        Params.Add("AUTOR", SqlDbType.NVarChar, AUTOR); 
        Params.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE); 
        Params.Add("NOTAS", SqlDbType.NVarChar, NOTAS); 
        Params.Add("CLAVES", SqlDbType.NVarChar, CLAVES); 
        Params.Add("ID_GUID", SqlDbType.NVarChar, ID_GUID); 

       // Zero affected rows means no row matched the company, claim and document codes; nothing is
       // inserted in that case.
       iRowAfec = InterfaceSQL.EjecutarComandoSQL(sComSql, Params, TRANS);
       return iRowAfec;
    }


    public int Delete()
    {
       // declaraciones
       string sComSql;
       int iRowAfec;
       ListaParamsProc Params = new ListaParamsProc();
       // Removes only the row named by the three key values. With COD_DOCUMENTO still 0 from Init,
       // it can match only a row whose document code is 0.
       sComSql = "DELETE FROM OBJETO_PERDIDO_RECLAMACION_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_OBJETO_PERDIDO_RECLAMACION = @COD_OBJETO_PERDIDO_RECLAMACION AND COD_DOCUMENTO = @COD_DOCUMENTO";
       // rellena lista de parámetros de la consulta con sus valores
       Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY); 
        Params.Add("COD_OBJETO_PERDIDO_RECLAMACION", SqlDbType.Int, COD_OBJETO_PERDIDO_RECLAMACION); 
        Params.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO); 
       // ejecuta la sentencia SQL
       iRowAfec = InterfaceSQL.EjecutarComandoSQL(sComSql, Params, TRANS);
       // Returns the number of rows deleted, 0 when none matched.
       return iRowAfec;
    }
    #endregion
    //######################################################################
    #region PUBLIC METHOD

    public void LlenaDatos(DataRow dr)
    {
      
        // Each field is taken only when the column exists in the row's table and its text form is
        // non-empty. DBNull converts to an empty string, so a NULL column, an empty string or a
        // query that omits the column leaves the field as it was. For example, FECHA stays
        // MinValue after a NULL date.
        if (dr.Table.Columns.IndexOf("COD_OBJETO_PERDIDO_RECLAMACION") != -1)
                if (dr["COD_OBJETO_PERDIDO_RECLAMACION"].ToString().Length > 0)
                    COD_OBJETO_PERDIDO_RECLAMACION = Convert.ToInt32(dr["COD_OBJETO_PERDIDO_RECLAMACION"]);
        
      
        if (dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1)
                if (dr["COD_DOCUMENTO"].ToString().Length > 0)
                    COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);
        
      
        if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
        
      
        // Convert.ToDateTime takes the DateTime value a date column yields; a text value that does
        // not parse as a date throws here.
        if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0)
                    FECHA = Convert.ToDateTime(dr["FECHA"]);
        
      
        if (dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1)
                if (dr["COD_CATEGORIA"].ToString().Length > 0)
                    COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);
        
      
        if (dr.Table.Columns.IndexOf("AUTOR") != -1)
                if (dr["AUTOR"].ToString().Length > 0)
                    AUTOR = Convert.ToString(dr["AUTOR"]);
        
      
        if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
                if (dr["NOMBRE"].ToString().Length > 0)
                    NOMBRE = Convert.ToString(dr["NOMBRE"]);
        
      
        if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0)
                    NOTAS = Convert.ToString(dr["NOTAS"]);
        
      
        if (dr.Table.Columns.IndexOf("CLAVES") != -1)
                if (dr["CLAVES"].ToString().Length > 0)
                    CLAVES = Convert.ToString(dr["CLAVES"]);
        
      
        if (dr.Table.Columns.IndexOf("ID_GUID") != -1)
                if (dr["ID_GUID"].ToString().Length > 0)
                    ID_GUID = Convert.ToString(dr["ID_GUID"]);
         
    }
    #endregion
  }
}
