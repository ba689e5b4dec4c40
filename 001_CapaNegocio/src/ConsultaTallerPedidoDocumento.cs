/*
 * Reads the documents attached to workshop orders from TALLER_PEDIDO_DOCUMENTO, filtered by
 * Globals.ID_COMPANY: per order with category data, across all orders, or as one record chosen by
 * order and document code. Every query goes through InterfaceSQL.EjecutarConsultaSQL, and failures
 * are rethrown as a new Exception prefixed with _sOrigenError. The Cargar methods map rows to
 * TallerPedidoDocumento objects through LlenaDatos. The class derives from ObjetoTransaccional,
 * and only TotalDocPedido passes the inherited TRANS to its query, so that read runs inside the
 * object's transaction while the others do not.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio {
  public class ConsultaTallerPedidoDocumento : ObjetoTransaccional
  {
    #region Propiedades

    private string _sOrigenError;

    #endregion //Fin Propiedades 

    #region Consultas

    public DataTable ConsultaGrid(int codTallerPedido)
    {
        DataTable dt;

        ListaParamsProc oParamsProc = new ListaParamsProc();
        oParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
        oParamsProc.Add("COD_TALLER_PEDIDO", SqlDbType.Int, codTallerPedido);

        // The inner JOIN drops any document whose COD_CATEGORIA has no row in DOCUMENTO_CATEGORIA
        // for the same company; DESC_CAT carries the category description.
        string sSQL = @"SELECT D.*, CAT.COD_CATEGORIA, CAT.DESCRIPCION AS DESC_CAT " +
          "FROM TALLER_PEDIDO_DOCUMENTO D " +
          "JOIN DOCUMENTO_CATEGORIA CAT ON(D.ID_COMPANY = CAT.ID_COMPANY AND D.COD_CATEGORIA = CAT.COD_CATEGORIA) " +
          "WHERE D.ID_COMPANY = @ID_COMPANY AND D.COD_TALLER_PEDIDO = @COD_TALLER_PEDIDO";

      try
      {
        dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, oParamsProc);
      }
      catch (Exception Ex)
      {
        throw new Exception(_sOrigenError + Ex.Message);
      }
      return dt;
    }

  public DataTable ConsultaGrid()
  {
    DataTable dt;

    ListaParamsProc oParamsProc = new ListaParamsProc();
    oParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

    // Lists the documents of every order for the company, without the category columns that the
    // per-order overload adds.
    string sSQL = "SELECT COD_TALLER_PEDIDO, COD_DOCUMENTO, NOMBRE, FECHA, AUTOR, NOTAS, CLAVES, ID_GUID FROM TALLER_PEDIDO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY";

    try
    {
      dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, oParamsProc);
    }
    catch (Exception Ex)
    {
      throw new Exception(_sOrigenError + Ex.Message);
    }
    return dt;
  }

  public List <TallerPedidoDocumento> CargarGrid()
  {
    TallerPedidoDocumento oFicha;
      
    List <TallerPedidoDocumento> oLista = new List<TallerPedidoDocumento>();
      foreach (DataRow row in ConsultaGrid().Rows) {
          oFicha = new TallerPedidoDocumento();
          oFicha.LlenaDatos(row);
          oLista.Add(oFicha);
      }
    return oLista;
  }
    public DataTable ConsultaFicha(int COD_TALLER_PEDIDO, int COD_DOCUMENTO)
    {
      DataTable dt;

      ListaParamsProc oParamsProc = new ListaParamsProc();
      try
      {
        oParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
        oParamsProc.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);
        oParamsProc.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

        dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TALLER_PEDIDO_DOCUMENTO " +
          "WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO AND COD_DOCUMENTO=@COD_DOCUMENTO", oParamsProc);
      }
      catch (Exception Ex)
      {
        throw new Exception(_sOrigenError + Ex.Message);
      }
      return dt;
    }

    /// <summary>
    /// With no match the returned object keeps its default values; with several rows, each one read
    /// overwrites the one before.
    /// </summary>
    public TallerPedidoDocumento CargarFicha(int COD_TALLER_PEDIDO, int COD_DOCUMENTO)
    {
      TallerPedidoDocumento oFicha = new TallerPedidoDocumento();
      foreach (DataRow row in ConsultaFicha(COD_TALLER_PEDIDO, COD_DOCUMENTO).Rows) {
          oFicha.LlenaDatos(row);
      }
      return oFicha;
    }


    /// <summary>
    /// Returns the highest COD_DOCUMENTO of the order, not a count: codes 1, 2 and 5 give 5, not 3.
    /// </summary>
    public int TotalDocPedido(int COD_TALLER_PEDIDO)
    {

      string sSQL;
      DataTable dt;

      ListaParamsProc oParamsProc = new ListaParamsProc();
      oParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
      oParamsProc.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);

      sSQL = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM TALLER_PEDIDO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO";
      try
      {
        // Passing TRANS runs this read inside the transaction held by this object.
        dt = InterfaceSQL.EjecutarConsultaSQL(sSQL,oParamsProc, TRANS);
      }
      catch (Exception Ex)
      {
        throw new Exception(_sOrigenError + Ex.Message);
      }
      foreach (DataRow row in dt.Rows)
      {
        string maxReg = row["MAX_REG"].ToString();
        // MAX over no rows yields SQL NULL, which arrives as DBNull and turns into an empty
        // string, so an order with no documents returns 0.
        if (maxReg == String.Empty) return 0;
        return Convert.ToInt32(maxReg);
      }
      // The aggregate query returns a single row, so this line is reached only when the table
      // comes back with no rows.
      return 0;
    }
        #endregion //Fin Consultas
    }
}
