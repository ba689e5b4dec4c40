/*
 * Maintains the links between associates and vehicles for the current company. AsociadoVehiculo
 * represents one (COD_ASOCIADO, COD_VEHICULO) pair: it can be inserted, deleted or filled from a
 * data row, and there is no update since both fields form the key. ConsultaAsociadoVehiculo lists
 * candidate vehicles, marking which ones are already linked to a given associate, and checks
 * whether a pair exists. Every statement is scoped by Globals.ID_COMPANY and runs under the
 * inherited TRANS.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
#region CLASE_BASE

public class AsociadoVehiculo : ObjetoTransaccional
{

#region propiedades

private int _COD_ASOCIADO;
public int COD_ASOCIADO
{
   get { return _COD_ASOCIADO; } 
   set { _COD_ASOCIADO = value; }
}


private int _COD_VEHICULO;
public int COD_VEHICULO
{
   get { return _COD_VEHICULO; } 
   set { _COD_VEHICULO = value; }
}


#endregion

/// <summary>
/// Zero in both fields marks "not set"; LlenaDatos only replaces them with non-empty row values.
/// </summary>
public AsociadoVehiculo()
{
  COD_ASOCIADO = 0;
  COD_VEHICULO = 0;
}

/// <summary>
/// Inserts the pair for the current company. Unlike Asociado.Insert, no code is generated here:
/// both values must already be set by the caller.
/// </summary>
public int Insert()
{
   int resultado;
   ListaParamsProc parametros = new ListaParamsProc();

   string comandoSQL = "INSERT INTO ASOCIADO_VEHICULO ( " +
      "   ID_COMPANY   , " + 
      "   COD_ASOCIADO   , " + 
      "   COD_VEHICULO" +
      ") VALUES ( " +
      "   @ID_COMPANY   , " + 
      "   @COD_ASOCIADO   , " + 
      "   @COD_VEHICULO" +
      ");";

   ConsultaAsociadoVehiculo cDatos = new ConsultaAsociadoVehiculo();
   cDatos.TRANS = TRANS;

    parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
    parametros.Add("COD_ASOCIADO", SqlDbType.Int, COD_ASOCIADO);
    parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

   resultado = InterfaceSQL.EjecutarComandoSQL(comandoSQL,parametros,TRANS);
   return resultado;
}

     /// <summary>
     /// Removes the single link identified by company, associate and vehicle, and returns the int
     /// from InterfaceSQL.EjecutarComandoSQL.
     /// </summary>
     public int Delete()
{
   int resultado;
   ListaParamsProc parametros = new ListaParamsProc();

   string comandoSQL = "DELETE FROM ASOCIADO_VEHICULO WHERE ID_COMPANY = @ID_COMPANY AND COD_ASOCIADO = @COD_ASOCIADO AND COD_VEHICULO = @COD_VEHICULO;";

   
    parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
    parametros.Add("COD_ASOCIADO", SqlDbType.Int, COD_ASOCIADO);
    parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

   resultado = InterfaceSQL.EjecutarComandoSQL(comandoSQL, parametros, TRANS);
   return resultado;
}

      /// <summary>
      /// Assigns only the columns present in the row whose string value is non-empty; a DBNull
      /// leaves the current value.
      /// </summary>
      public void LlenaDatos(DataRow dr)
{
   if (dr.Table.Columns.IndexOf("COD_ASOCIADO") != -1)
      if (Convert.ToString(dr["COD_ASOCIADO"]).Length > 0)
          COD_ASOCIADO = Convert.ToInt32(dr["COD_ASOCIADO"]);
          
   if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
      if (Convert.ToString(dr["COD_VEHICULO"]).Length > 0)
          COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
          
}


}

#endregion

#region CLASE_REGISTROS

public class ConsultaAsociadoVehiculo : ObjetoTransaccional
{
       public ConsultaAsociadoVehiculo()
{
}


/// <summary>
/// Lists the company's vehicles with TIPO 'P' and ESTADO 'A', ordered by code. NUM counts the links
/// between each vehicle and the given associate, so a vehicle already assigned shows a value above
/// 0 and an unassigned one shows 0. The LEFT JOIN keeps vehicles without a matching type, with a
/// NULL VEHICULO_TIPO.
/// </summary>
public DataTable ConsultaGrid(int COD_ASOCIADO)
{
   DataTable dt;
   ListaParamsProc parametrosProcedimiento = new ListaParamsProc();

   string sql =
       "SELECT " +
       "	V.COD_VEHICULO, " +
       "	V.MATRICULA, " +
       "	V.MARCA, " +
       "	V.MODELO, " +
       "	VT.DESCRIPCION as VEHICULO_TIPO, " +
       "	V.NUM_PLAZAS, " +
       "	( " +
       "		SELECT " +
       "			COUNT(*) " +
       "		FROM " +
       "			ASOCIADO_VEHICULO AV " +
       "		WHERE " +
       "			AV.ID_COMPANY = @ID_COMPANY " +
       "			AND AV.COD_ASOCIADO = @COD_ASOCIADO " +
       "			AND AV.COD_VEHICULO = V.COD_VEHICULO " +
       "	) as NUM " +
       "FROM " +
       "	VEHICULO V " +
       "	LEFT JOIN VEHICULO_TIPO VT ON ( " +
       "		V.ID_COMPANY = VT.ID_COMPANY " +
       "		AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO " +
       "	) " +
       "WHERE " +
       "	V.ID_COMPANY = @ID_COMPANY " +
       "	AND V.TIPO = 'P' " +
       "	AND V.ESTADO = 'A' " +
       "ORDER BY " +
       "	V.COD_VEHICULO ASC; "; 
   try
   {
        parametrosProcedimiento.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

       parametrosProcedimiento.Add("COD_ASOCIADO", SqlDbType.Int, COD_ASOCIADO);

        dt = InterfaceSQL.EjecutarConsultaSQL(sql, parametrosProcedimiento, TRANS);
   }
   catch (Exception ex)
   {
       // Only the message is carried into the new Exception.
       throw new Exception(ex.Message);
   }
   return dt;
}



/// <summary>
/// True when the exact (company, associate, vehicle) link exists, for example as a check before
/// Insert.
/// </summary>
public bool Existe(int COD_ASOCIADO, int COD_VEHICULO)
{
   DataTable dt;
   ListaParamsProc parametrosProcedimiento = new ListaParamsProc();

   string sql = "SELECT COD_VEHICULO FROM ASOCIADO_VEHICULO WHERE ID_COMPANY = @ID_COMPANY AND COD_ASOCIADO = @COD_ASOCIADO AND COD_VEHICULO = @COD_VEHICULO;";
   
   try
   {
        parametrosProcedimiento.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

      parametrosProcedimiento.Add("COD_ASOCIADO", SqlDbType.Int, COD_ASOCIADO);

      parametrosProcedimiento.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

      dt = InterfaceSQL.EjecutarConsultaSQL(sql, parametrosProcedimiento, TRANS);
   }
   catch (Exception ex)
   {
      throw new Exception(ex.Message);
   }

   if (dt.Rows.Count == 0)
      return false;
   else
      return true;
}

}
#endregion
}
