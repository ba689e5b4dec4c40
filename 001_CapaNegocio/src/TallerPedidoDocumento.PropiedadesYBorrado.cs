/*
 * Holds one row of TALLER_PEDIDO_DOCUMENTO, keyed by CodTallerPedido and CodDocumento, with its
 * name, nullable date, author, notes, keywords and category fields. Because the class derives from
 * ObjetoTransaccional, Borrar passes the inherited TRANS to InterfaceSQL.EjecutarComandoSQL, so
 * the delete takes part in whatever transaction the object holds. Both key properties must hold
 * the target row's values before Borrar is called, since they and Globals.ID_COMPANY alone choose
 * which row is deleted.
 */
using System;
using System.Data;

namespace Capa_Negocio {
  public partial class TallerPedidoDocumento : ObjetoTransaccional
  {
    #region Propiedades

    private int _codTallerPedido;
    public int CodTallerPedido {
      get { return _codTallerPedido;}
      set { _codTallerPedido = value;}
    }

    private int _codDocumento;
    public int CodDocumento {
      get { return _codDocumento;}
      set { _codDocumento = value;}
    }

    private string _sNombre;
    public string Nombre
    {
      get { return _sNombre; }
      set { _sNombre = value; }
    }

    private DateTime? _dtFecha;
    public DateTime? Fecha
    {
      get { return _dtFecha; }
      set { _dtFecha = value; }
    }

    private string _sAutor;
    public string Autor
    {
      get { return _sAutor; }
      set { _sAutor = value; }
    }

    private string _sNotas;
    public string Notas
    {
      get { return _sNotas; }
      set { _sNotas = value; }
    }

    private string _sClaves;
    public string Claves
    {
      get { return _sClaves; }
      set { _sClaves = value; }
    }

    /// <summary>
    /// CodCategoria and DescCategoria match the COD_CATEGORIA and DESC_CAT columns returned by
    /// ConsultaTallerPedidoDocumento.ConsultaGrid(int).
    /// </summary>
    private int _codCategoria;
    public int CodCategoria
    {
      get { return _codCategoria; }
      set { _codCategoria = value; }
    }

    private int _iFlagCategoria;
    public int FlagCategoria
    {
      get { return _iFlagCategoria; }
      set { _iFlagCategoria = value; }
    }

    private string _sDescCategoria;
    public string DescCategoria
    {
      get { return _sDescCategoria; }
      set { _sDescCategoria = value; }
    }


    #endregion // fin propiedades

    // ID_GUID and LlenaDatos stand in TallerPedidoDocumento.cs, whose LlenaDatos fills these properties too.


    #region Borrado
    public void Borrar() {
      ListaParamsProc oParamsProc = new ListaParamsProc();
        oParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
        oParamsProc.Add("COD_TALLER_PEDIDO", SqlDbType.Int, CodTallerPedido);
        oParamsProc.Add("COD_DOCUMENTO", SqlDbType.Int, CodDocumento);

        string SQL = "DELETE FROM TALLER_PEDIDO_DOCUMENTO " +
          "WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO AND COD_DOCUMENTO=@COD_DOCUMENTO";

        try {
            // Passing TRANS keeps the delete inside the object's transaction, so it can be
            // committed or undone together with other statements run under it.
            InterfaceSQL.EjecutarComandoSQL(SQL, oParamsProc, TRANS);
           
        }
        catch (Exception Ex)
        {
            // The class-and-method prefix shows callers where the failure came from; the original
            // exception itself is not kept.
            throw new Exception("TallerPedidoDocumento.Borrar:" + Ex.Message);
        }

    }
    #endregion //Fin Borrado

  }
}
