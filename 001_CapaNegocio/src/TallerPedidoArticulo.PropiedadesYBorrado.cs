/*
 * Holds one order line of TALLER_PEDIDO_ARTICULO: the key pair CodTallerPedido and CodArticulo,
 * nullable units and amount, and article and family description text. Borrar deletes the row
 * matching Globals.ID_COMPANY and that key pair, so both key properties must be set first.
 */
using System;
using System.Data;

namespace Capa_Negocio {
  public partial class TallerPedidoArticulo
  {
    #region Propiedades

    private int _codTallerPedido;
    public int CodTallerPedido {
      get { return _codTallerPedido;}
      set { _codTallerPedido = value;}
    }

    private int _codArticulo;
    public int CodArticulo {
      get { return _codArticulo;}
      set { _codArticulo = value;}
    }

    /// <summary>
    /// Nullable, so a missing quantity stays distinct from zero.
    /// </summary>
    private decimal? _unidades;
    public decimal? Unidades {
      get { return _unidades;}
      set { _unidades = value;}
    }

    private decimal? _importe;
    public decimal? Importe {
      get { return _importe;}
      set { _importe = value;}
    }

    private string _sDESCRIPCION_ARTICULO;
    public string DESCRIPCION_ARTICULO {
      get { return _sDESCRIPCION_ARTICULO;}
      set { _sDESCRIPCION_ARTICULO = value;}
    }

    private string _sDESCRIPCION_FAMILIA;
    public string DESCRIPCION_FAMILIA {
      get { return _sDESCRIPCION_FAMILIA;}
      set { _sDESCRIPCION_FAMILIA = value;}
    }



    #endregion // fin propiedades

    // LlenaDatos stands in TallerPedidoArticulo.cs, which fills these properties too.


    #region Borrado
    public void Borrar() {
      ListaParamsProc oParamsProc = new ListaParamsProc();
        oParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
        oParamsProc.Add("COD_TALLER_PEDIDO", SqlDbType.Int, CodTallerPedido);
        oParamsProc.Add("COD_ARTICULO", SqlDbType.Int, CodArticulo);

        string SQL = "DELETE FROM TALLER_PEDIDO_ARTICULO " +
          "WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO AND COD_ARTICULO=@COD_ARTICULO";

        try {
              // No transaction argument is passed, unlike TallerPedidoDocumento.Borrar, so this
              // delete runs outside any ObjetoTransaccional transaction.
              InterfaceSQL.EjecutarComandoSQL(SQL, oParamsProc);
            
        }
        catch (Exception Ex)
        {
            // The class-and-method prefix shows callers where the failure came from; only the
            // original message text is carried over, not the original exception.
            throw new Exception("TallerPedidoArticulo.Borrar:" + Ex.Message);
        }

    }
    #endregion //Fin Borrado
  }
}
