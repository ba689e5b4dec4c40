/*
 * Reads rows of TALLER_PEDIDO_ARTICULO, the link between a workshop order and its articles, always
 * filtered by Globals.ID_COMPANY. Each Consulta method builds a parameter list, runs one SELECT
 * through InterfaceSQL.EjecutarConsultaSQL and rethrows any failure as a new Exception whose
 * message is _sOrigenError followed by the original message. The Cargar methods call the matching
 * Consulta method and turn each DataRow into a TallerPedidoArticulo through LlenaDatos. Existe
 * uses the same three-part filter as ConsultaFicha but only reports whether any row came back.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio {
  public class ConsultaTallerPedidoArticulo
  {
    #region Propiedades

    /// <summary>
    /// Prefix put before the message of every database error this class rethrows.
    /// </summary>
    private string _sOrigenError;

    #endregion //Fin Propiedades 

    #region Consultas
    public DataTable ConsultaGrid()
    {
      DataTable dt;

      ListaParamsProc oParamsProc = new ListaParamsProc();
      oParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

      string sSQL = "SELECT COD_TALLER_PEDIDO, COD_ARTICULO, UNIDADES, IMPORTE FROM TALLER_PEDIDO_ARTICULO WHERE ID_COMPANY=@ID_COMPANY";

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

    /// <summary>
    /// Builds one TallerPedidoArticulo per row of ConsultaGrid, in the order the query returns
    /// them; an empty table gives an empty list, not null.
    /// </summary>
    public List <TallerPedidoArticulo> CargarGrid()
    {
      TallerPedidoArticulo oFicha;
      
      List <TallerPedidoArticulo> oLista = new List<TallerPedidoArticulo>();
      foreach (DataRow row in ConsultaGrid().Rows) {
          oFicha = new TallerPedidoArticulo();
          oFicha.LlenaDatos(row);
          oLista.Add(oFicha);
      }
      return oLista;
    }
    
    public DataTable ConsultaFicha(int COD_TALLER_PEDIDO, int COD_ARTICULO)
    {
      DataTable dt;

      ListaParamsProc oParamsProc = new ListaParamsProc();
      try
      {
        oParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
        oParamsProc.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);
        oParamsProc.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);

        dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TALLER_PEDIDO_ARTICULO " +
          "WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO AND COD_ARTICULO=@COD_ARTICULO", oParamsProc);
      }
      catch (Exception Ex)
      {
        throw new Exception(_sOrigenError + Ex.Message);
      }
      return dt;
    }

    /// <summary>
    /// Always returns an object: with no matching row its properties keep their defaults (0 keys,
    /// null amounts), and if several rows matched, each one read overwrites the one before.
    /// </summary>
    public TallerPedidoArticulo CargarFicha(int COD_TALLER_PEDIDO, int COD_ARTICULO)
    {
      TallerPedidoArticulo oFicha = new TallerPedidoArticulo();
      foreach (DataRow row in ConsultaFicha(COD_TALLER_PEDIDO, COD_ARTICULO).Rows) {
          oFicha.LlenaDatos(row);
      }
      return oFicha;
    }

    public DataTable ConsultaGridArticuloPedido(int COD_TALLER_PEDIDO)
    {
      DataTable dt;

      ListaParamsProc oParamsProc = new ListaParamsProc();
      oParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
      oParamsProc.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);

      // The inner JOIN with TALLER_PEDIDO_ARTICULO keeps only articles that appear on the order,
      // adding its UNIDADES as UNIDADES_SOLICITADAS and its IMPORTE; the LEFT JOIN keeps an
      // article even when it has no family, and FAMILIA is then null.
      string sSQL = @"SELECT A.*, PG.DESCRIPCION FAMILIA, TPA.UNIDADES AS UNIDADES_SOLICITADAS, TPA.IMPORTE " +
        "FROM TALLER_ARTICULO A " +
        "LEFT JOIN TALLER_ARTICULO_FAMILIA PG ON(A.ID_COMPANY= PG.ID_COMPANY AND A.COD_ARTICULO_FAMILIA= PG.COD_TALLER_ARTICULO_FAMILIA) " +
        "JOIN TALLER_PEDIDO_ARTICULO TPA ON(A.ID_COMPANY= TPA.ID_COMPANY AND A.COD_ARTICULO= TPA.COD_ARTICULO) " +
        "WHERE A.ID_COMPANY = @ID_COMPANY AND COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO";
        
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

    public bool Existe(int COD_TALLER_PEDIDO, int COD_ARTICULO) {
      string sSQL;
      DataTable dt;

      ListaParamsProc oParamsProc = new ListaParamsProc();
      sSQL = @"SELECT * FROM TALLER_PEDIDO_ARTICULO " +
        "WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO AND COD_ARTICULO=@COD_ARTICULO;";
      oParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
      oParamsProc.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);
      oParamsProc.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);
      try      
      {
        dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, oParamsProc);
        
      }
      catch (Exception Ex)
      {
        throw new Exception(_sOrigenError + Ex.Message);
      }
      // One or more matching rows give true; only an empty result gives false.
      if (dt.Rows.Count == 0) return false;
      else return true;
    }
        #endregion //Fin Consultas
    }
}
