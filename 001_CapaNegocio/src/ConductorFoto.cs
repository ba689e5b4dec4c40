/*
 * Holds one CONDUCTOR_FOTO row: company, conductor, photo code, name, author, date and a GUID
 * string. Insert, Update and Delete write it, and the nested ConsultaConductorFoto reads rows back
 * into ConductorFoto objects through LlenaDatos. The class derives from ObjetoTransaccional.
 * Insert runs on a connection passed in by the caller together with this object's TRANS, while
 * Update and Delete call InterfaceSQL without a connection or a transaction. Init sets ID_COMPANY
 * from Globals and both codes to -1, so an object that was never filled shows COD_CONDUCTOR = -1.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
  public class ConductorFoto:ObjetoTransaccional{
    private int _ID_COMPANY;
    private int _COD_CONDUCTOR;
    private int _COD_FOTO;
    private string _NOMBRE;
    private string _AUTOR;
    private DateTime _FECHA;
    private string _ID_GUID;

    public int ID_COMPANY{
      get{ return _ID_COMPANY; }
      set{ _ID_COMPANY = value; }
    }
    public int COD_CONDUCTOR{
      get{ return _COD_CONDUCTOR; }
      set{ _COD_CONDUCTOR = value; }
    }
    public int COD_FOTO{
      get{ return _COD_FOTO; }
      set{ _COD_FOTO = value; }
    }
    public string NOMBRE{
      get{ return _NOMBRE; }
      set{ _NOMBRE = value; }
    }
    public string AUTOR{
      get{ return _AUTOR; }
      set{ _AUTOR = value; }
    }
    public DateTime FECHA{
      get{ return _FECHA; }
      set{ _FECHA = value; }
    }
    public string ID_GUID{
      get{ return _ID_GUID; }
      set{ _ID_GUID = value; }
    }

    public ConductorFoto(){
      Init();
    }

    /// <summary>
    /// This method is public, so a reused instance can be reset to the same defaults as a new one.
    /// FECHA = DateTime.MinValue is the no-date marker that the write methods send as NULL.
    /// </summary>
    public void Init(){
      _ID_COMPANY = Globals.ID_COMPANY;
      _COD_CONDUCTOR = -1;
      _COD_FOTO = -1;
      _NOMBRE = string.Empty;
      _AUTOR = string.Empty;
      _FECHA = DateTime.MinValue;
      _ID_GUID = String.Empty;
    }

    /// <summary>
    /// Passes the caller's SqlConnection and this object's TRANS to InterfaceSQL along with the
    /// statement. TRANS should therefore be assigned before this call.
    /// </summary>
    public  int Insert(System.Data.SqlClient.SqlConnection conn)    {
      string sSQL;
      int iRetorno;                                      
      ListaParamsProc listaParams = new ListaParamsProc();            
      ConsultaConductorFoto lConductorFoto = new ConsultaConductorFoto();
      lConductorFoto.TRANS = this.TRANS;

      sSQL = "INSERT INTO CONDUCTOR_FOTO (ID_COMPANY, COD_CONDUCTOR, COD_FOTO, NOMBRE, AUTOR, FECHA, ID_GUID) " +
              "VALUES (@ID_COMPANY, @COD_CONDUCTOR, @COD_FOTO, @NOMBRE, @AUTOR, @FECHA, @ID_GUID);";
      
      listaParams.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
      listaParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
      listaParams.Add("COD_FOTO", SqlDbType.Int,1);
      listaParams.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
      listaParams.Add("AUTOR", SqlDbType.NVarChar, AUTOR);
      // A MinValue FECHA is written as NULL. Any other value is sent as SqlDbType.Date, which
      // keeps only the date part, so the time of day is dropped.
      if (FECHA == DateTime.MinValue) listaParams.Add("FECHA", SqlDbType.Date, System.DBNull.Value); else listaParams.Add("FECHA", SqlDbType.Date, FECHA);
      listaParams.Add("ID_GUID", SqlDbType.NVarChar, ID_GUID);
      
      iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams, conn, true, this.TRANS);   
      return iRetorno;
    }

    public int Update()    {
      string sSQL="";
      int iRetorno;                                      
      ListaParamsProc listaParams = new ListaParamsProc();            
     
      // COD_CONDUCTOR and COD_FOTO appear in both SET and WHERE with the same parameters, so only
      // NOMBRE, AUTOR, FECHA and ID_GUID change on the matched row. ID_COMPANY comes from Globals
      // here, not from the ID_COMPANY property.
      sSQL = "UPDATE CONDUCTOR_FOTO "+
             "SET COD_CONDUCTOR=@COD_CONDUCTOR, COD_FOTO=@COD_FOTO, NOMBRE=@NOMBRE, AUTOR=@AUTOR, FECHA=@FECHA, ID_GUID=@ID_GUID " +
             "WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_FOTO=@COD_FOTO;";

      listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
      listaParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
      listaParams.Add("COD_FOTO", SqlDbType.Int, COD_FOTO);
      listaParams.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
      listaParams.Add("AUTOR", SqlDbType.NVarChar, AUTOR);
      if (FECHA == DateTime.MinValue) listaParams.Add("FECHA", SqlDbType.Date, System.DBNull.Value); else listaParams.Add("FECHA", SqlDbType.Date, FECHA);
      listaParams.Add("ID_GUID", SqlDbType.NVarChar, ID_GUID);
      iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams);                 

      return iRetorno;
    }

     public int Delete()     {
       String sSQL;
       int iRetorno=0;    
       ListaParamsProc listaParams = new ListaParamsProc();
       // The WHERE clause has no COD_FOTO, so this removes every photo row of the conductor in the
       // current company, not only the one this object holds.
       sSQL = "DELETE FROM CONDUCTOR_FOTO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR;";
       listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
       listaParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
       iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams);
       return iRetorno;
     }

     /// <summary>
     /// Fills the object from a DataRow. Optional columns are copied only when present and not
     /// empty, so NULLs leave the Init defaults. COD_CONDUCTOR is required and parsed from its
     /// text. ID_COMPANY is never read from the row and keeps the value from Globals.
     /// </summary>
     public void LlenaDatos(DataRow dr){
       this.COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"].ToString());
       if (dr.Table.Columns.IndexOf("COD_FOTO") != -1)
         if (dr["COD_FOTO"].ToString().Length > 0)
           this.COD_FOTO = Convert.ToInt32(dr["COD_FOTO"].ToString());
       if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
         if (dr["NOMBRE"].ToString().Length > 0)
           this.NOMBRE = dr["NOMBRE"].ToString();
       if (dr.Table.Columns.IndexOf("AUTOR") != -1)
         if (dr["AUTOR"].ToString().Length > 0)
           this.AUTOR = dr["AUTOR"].ToString();
       if (dr.Table.Columns.IndexOf("FECHA") != -1)
         if (dr["FECHA"].ToString().Length > 0)
           this.FECHA = Convert.ToDateTime(dr["FECHA"].ToString());
       if (dr.Table.Columns.IndexOf("ID_GUID") != -1)
         if (dr["ID_GUID"].ToString().Length > 0)
           this.ID_GUID = dr["ID_GUID"].ToString();
     }

     #region Consultas

     #region ConductorFoto
     /// <summary>
     /// Read side for CONDUCTOR_FOTO, nested inside ConductorFoto and also an ObjetoTransaccional.
     /// _sOrigenError holds the runtime type name and is prepended, with no separator, to the
     /// message of any database error it rethrows.
     /// </summary>
     public class ConsultaConductorFoto : ObjetoTransaccional {
       private String _sOrigenError;
       public ConsultaConductorFoto() {
         Init();
       }

       private void Init() {
         _sOrigenError = this.GetType().ToString();
       }

       /// <summary>
       /// Lists every photo row of one conductor in the current company, without TRANS. On failure
       /// a new Exception is thrown that carries only the prefixed message; the original exception
       /// is not attached as its inner exception.
       /// </summary>
       public DataTable ConsultaGrid(Int32 codConductor) {
         DataTable dtResultado;
         ListaParamsProc listaParams = new ListaParamsProc();
         try {
           //Anyades parametros            
           listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
           listaParams.Add("COD_CONDUCTOR", SqlDbType.Int, codConductor);
           dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT ID_COMPANY, COD_CONDUCTOR, COD_FOTO, NOMBRE, AUTOR, FECHA, ID_GUID FROM CONDUCTOR_FOTO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR = @COD_CONDUCTOR", listaParams);
         } catch (Exception ex) {
           throw new Exception(_sOrigenError + ex.Message);
         }
         return dtResultado;
       }

       public DataTable ConsultaFicha(Int32 codConductor) {
         DataTable dtResultado;
         ListaParamsProc listaParams = new ListaParamsProc();
         try {
           //Anyades parametros            
           listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
           listaParams.Add("COD_CONDUCTOR", SqlDbType.Int, codConductor);
           // Uses the same filter as ConsultaGrid but also passes this.TRANS to InterfaceSQL.
           dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_FOTO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR ", listaParams, this.TRANS);
         } catch (Exception ex) {
           throw new Exception(_sOrigenError + ex.Message);
         }
         return dtResultado;
       }

       /// <summary>
       /// Turns each row from ConsultaGrid into its own ConductorFoto via LlenaDatos. An empty
       /// result gives an empty list, not null.
       /// </summary>
       public List<ConductorFoto> CargarGrid(int codConductor) {
         ConductorFoto ficha;
         List<ConductorFoto> listaFicha = new List<ConductorFoto>();
         foreach (DataRow dr in ConsultaGrid(codConductor).Rows) {
           ficha = new ConductorFoto();
           ficha.LlenaDatos(dr);
           listaFicha.Add(ficha);
         }
         return listaFicha;
       }

       /// <summary>
       /// Every row is loaded into the same object, so when a conductor has several photos the last
       /// row returned wins. With no rows, the object keeps its Init defaults, such as
       /// COD_CONDUCTOR = -1.
       /// </summary>
       public ConductorFoto CargarFicha(int codConductor) {
         ConductorFoto ficha = new ConductorFoto();
         foreach (DataRow dr in ConsultaFicha(codConductor).Rows) {
           ficha.LlenaDatos(dr);
         }
         return ficha;
       }

       /// <summary>
       /// Returns the highest COD_FOTO of the conductor. MAX over no rows yields one row holding
       /// NULL, whose text is empty, so a conductor without photos gives 0; photos 1 and 4 give 4.
       /// The loop returns on its first row, and the final return of 0 covers a table with no rows
       /// at all.
       /// </summary>
       public int RecuperaId(int COD_CONDUCTOR) {
         String sSQL;
         DataTable dtResultado;
         ListaParamsProc listaParams = new ListaParamsProc();
         listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
         listaParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
         sSQL = "SELECT MAX(COD_FOTO) AS MAX_REG FROM CONDUCTOR_FOTO WHERE ID_COMPANY = @ID_COMPANY AND COD_CONDUCTOR = @COD_CONDUCTOR;";


         try {
           dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParams);
         } catch (Exception ex) {
           throw new Exception(_sOrigenError + ex.Message);
         }
         foreach (System.Data.DataRow dr in dtResultado.Rows) {
           String valor = dr["MAX_REG"].ToString();
           if (valor == String.Empty)
             return 0;
           else
             return Convert.ToInt32(valor);
         }
         return 0;
       }
     }
     #endregion ConductorFoto

     #endregion Consultas
  }
}
