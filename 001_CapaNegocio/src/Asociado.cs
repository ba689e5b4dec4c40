/*
 * Handles the associates of the current company: loading them from data rows, inserting, updating
 * and deleting them, and querying them, all scoped by Globals.ID_COMPANY. Asociado holds one row
 * and writes it through InterfaceSQL under its inherited TRANS. When it needs a new code, Insert
 * borrows ConsultaAsociado with that same TRANS. ConsultaAsociado reads grids, single records,
 * existence checks and the highest code in use. It also derives this company's receiver key with
 * VerMiClave and uses that key to list associated vehicles and the services they are on for a
 * given date.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
#region CLASE_BASE

public class Asociado : ObjetoTransaccional
{

#region propiedades

private int _COD_ASOCIADO;
public int COD_ASOCIADO
{
   get { return _COD_ASOCIADO; } 
   set { _COD_ASOCIADO = value; }
}


private string _DESCRIPCION;
public string DESCRIPCION
{
   get { return _DESCRIPCION; } 
   set { _DESCRIPCION = value; }
}


private string _CLAVE_RECEPTOR;
public string CLAVE_RECEPTOR
{
   get { return _CLAVE_RECEPTOR; } 
   set { _CLAVE_RECEPTOR = value; }
}


private string _ALIAS;
public string ALIAS
{
   get { return _ALIAS; } 
   set { _ALIAS = value; }
}


#endregion

/// <summary>
/// Start with zero and empty strings, because LlenaDatos only overwrites a property when the row
/// has a non-empty value; a NULL column therefore leaves these defaults in place.
/// </summary>
public Asociado()
{
  COD_ASOCIADO = 0;
  DESCRIPCION = string.Empty;
  CLAVE_RECEPTOR = string.Empty;
  ALIAS = string.Empty;
}

/// <summary>
/// Inserts this associate for the current company and returns the int from
/// InterfaceSQL.EjecutarComandoSQL; as a side effect, COD_ASOCIADO may be assigned here.
/// </summary>
public int Insert()
{
   int resultado;
   ListaParamsProc parametros = new ListaParamsProc();

   string comandoSQL = "INSERT INTO ASOCIADO ( " +
      "   ID_COMPANY   , " + 
      "   COD_ASOCIADO   , " + 
      "   DESCRIPCION   , " + 
      "   CLAVE_RECEPTOR   , " + 
      "   ALIAS" +
      ") VALUES ( " +
      "   @ID_COMPANY   , " + 
      "   @COD_ASOCIADO   , " + 
      "   @DESCRIPCION   , " + 
      "   @CLAVE_RECEPTOR   , " + 
      "   @ALIAS" +
      ");";


   ConsultaAsociado cDatos = new ConsultaAsociado();
   // Share the transaction so that the MAX lookup runs inside the same transaction as the insert
   // that follows.
   cDatos.TRANS = TRANS;
   // A code of zero or less means "assign one": it takes the highest existing code plus one. For
   // example, MAX 7 gives 8, and an empty table gives 0 + 1 = 1. The new code is stored back on
   // the object so the caller can read it.
   if (COD_ASOCIADO <= 0)
      COD_ASOCIADO = cDatos.RecuperaId() + 1;

    parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
    parametros.Add("COD_ASOCIADO", SqlDbType.Int, COD_ASOCIADO);
    parametros.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
    parametros.Add("CLAVE_RECEPTOR", SqlDbType.NVarChar, CLAVE_RECEPTOR);
    parametros.Add("ALIAS", SqlDbType.NVarChar, ALIAS);

   resultado = InterfaceSQL.EjecutarComandoSQL(comandoSQL,parametros,TRANS);
   return resultado;
}

    /// <summary>
    /// Updates the row found by company and COD_ASOCIADO. The same parameter feeds both SET and
    /// WHERE, so the code itself stays unchanged and only DESCRIPCION, CLAVE_RECEPTOR and ALIAS
    /// change.
    /// </summary>
    public int Update()
{
   int resultado;
   ListaParamsProc parametros = new ListaParamsProc();

   string comandoSQL = "UPDATE ASOCIADO SET COD_ASOCIADO = @COD_ASOCIADO, DESCRIPCION = @DESCRIPCION, CLAVE_RECEPTOR = @CLAVE_RECEPTOR, ALIAS = @ALIAS WHERE ID_COMPANY = @ID_COMPANY AND COD_ASOCIADO = @COD_ASOCIADO;";

    parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
    parametros.Add("COD_ASOCIADO", SqlDbType.Int, COD_ASOCIADO);
    parametros.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
    parametros.Add("CLAVE_RECEPTOR", SqlDbType.NVarChar, CLAVE_RECEPTOR);
    parametros.Add("ALIAS", SqlDbType.NVarChar, ALIAS);

   resultado = InterfaceSQL.EjecutarComandoSQL(comandoSQL, parametros, TRANS);
   return resultado;
}

     /// <summary>
     /// Deletes the row matching the current company and this COD_ASOCIADO; only those two values
     /// are sent.
     /// </summary>
     public int Delete()
{
   int resultado;
   ListaParamsProc parametros = new ListaParamsProc();

   string comandoSQL = "DELETE FROM ASOCIADO WHERE ID_COMPANY = @ID_COMPANY AND COD_ASOCIADO = @COD_ASOCIADO;";

   
    parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
    parametros.Add("COD_ASOCIADO", SqlDbType.Int, COD_ASOCIADO);

   resultado = InterfaceSQL.EjecutarComandoSQL(comandoSQL, parametros, TRANS);
   return resultado;
}

      /// <summary>
      /// Copies the columns found in the row into the properties. A column missing from the table
      /// is skipped. A value whose string form is empty, such as DBNull (Convert.ToString gives
      /// string.Empty), leaves the property as it was.
      /// </summary>
      public void LlenaDatos(DataRow dr)
{
   if (dr.Table.Columns.IndexOf("COD_ASOCIADO") != -1)
      if (Convert.ToString(dr["COD_ASOCIADO"]).Length > 0)
          COD_ASOCIADO = Convert.ToInt32(dr["COD_ASOCIADO"]);
          
   if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
      if (Convert.ToString(dr["DESCRIPCION"]).Length > 0)
          DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
          
   if (dr.Table.Columns.IndexOf("CLAVE_RECEPTOR") != -1)
      if (Convert.ToString(dr["CLAVE_RECEPTOR"]).Length > 0)
          CLAVE_RECEPTOR = Convert.ToString(dr["CLAVE_RECEPTOR"]);
          
   if (dr.Table.Columns.IndexOf("ALIAS") != -1)
      if (Convert.ToString(dr["ALIAS"]).Length > 0)
          ALIAS = Convert.ToString(dr["ALIAS"]);
          
}


}

#endregion

#region CLASE_REGISTROS

/// <summary>
/// Read-side queries for ASOCIADO. Set TRANS before calling if the reads must see uncommitted
/// changes made in a transaction.
/// </summary>
public class ConsultaAsociado : ObjetoTransaccional
{
       public ConsultaAsociado()
{
}


public DataTable ConsultaGrid()
{
   DataTable dt;
   ListaParamsProc parametrosProcedimiento = new ListaParamsProc();

   // Lists every associate of the company in ascending code order. A correlated subquery counts
   // the ASOCIADO_VEHICULO links of each associate into NUM_VEHICULOS, so an associate with no
   // vehicles shows 0.
   string sql =
       "SELECT " +
       "   A.COD_ASOCIADO, " +
       "   A.DESCRIPCION, " +
       "   ( " +
       "      SELECT " +
       "         COUNT(COD_VEHICULO) " + 
       "      FROM " +
       "         ASOCIADO_VEHICULO AV " +
       "      WHERE " +
       "         AV.ID_COMPANY = @ID_COMPANY " +
       "         AND AV.COD_ASOCIADO = A.COD_ASOCIADO) as NUM_VEHICULOS " +
       "FROM ASOCIADO A " +
       "WHERE A.ID_COMPANY = @ID_COMPANY " +
       "ORDER BY A.COD_ASOCIADO asc;";
   try
   {
        parametrosProcedimiento.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
        dt = InterfaceSQL.EjecutarConsultaSQL(sql, parametrosProcedimiento, TRANS);
   }
   catch (Exception ex)
   {
       // Rethrows with only the message, so callers receive a plain Exception; the original type
       // and stack trace are not kept.
       throw new Exception(ex.Message);
   }
   return dt;
}


public DataTable ConsultaFicha(int COD_ASOCIADO)
{
   DataTable dt;
   ListaParamsProc parametrosProcedimiento = new ListaParamsProc();

   // Returns all columns of the single associate keyed by company and code; the table is empty if
   // there is no match.
   string sql = "SELECT * FROM ASOCIADO WHERE ID_COMPANY = @ID_COMPANY AND COD_ASOCIADO = @COD_ASOCIADO;";
   
   try
   {
        parametrosProcedimiento.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

      parametrosProcedimiento.Add("COD_ASOCIADO", SqlDbType.Int, COD_ASOCIADO);

      dt = InterfaceSQL.EjecutarConsultaSQL(sql, parametrosProcedimiento, TRANS);
   }
   catch (Exception ex)
   {
      throw new Exception(ex.Message);
   }
   return dt;
}


   /// <summary>
   /// Builds an Asociado from ConsultaFicha. With no matching row, the constructor defaults are
   /// returned (COD_ASOCIADO 0). Each row found is applied in turn through LlenaDatos.
   /// </summary>
   public Asociado CargarFicha(int COD_ASOCIADO)
   {
        Asociado asociado=new Asociado();

        DataTable dt = ConsultaFicha(COD_ASOCIADO);

        foreach (DataRow dr in dt.Rows)
        {
            asociado.LlenaDatos(dr);
        }

        return asociado;
    }


public bool Existe(int COD_ASOCIADO)
{
   DataTable dt;
   ListaParamsProc parametrosProcedimiento = new ListaParamsProc();

   string sql = "SELECT COD_ASOCIADO FROM ASOCIADO WHERE ID_COMPANY = @ID_COMPANY AND COD_ASOCIADO = @COD_ASOCIADO;";
   
   try
   {
        parametrosProcedimiento.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

      parametrosProcedimiento.Add("COD_ASOCIADO", SqlDbType.Int, COD_ASOCIADO);

      dt = InterfaceSQL.EjecutarConsultaSQL(sql, parametrosProcedimiento, TRANS);
   }
   catch (Exception ex)
   {
      throw new Exception(ex.Message);
   }

   // True when at least one row matches the company and code.
   if (dt.Rows.Count == 0)
      return false;
   else
      return true;
}

/// <summary>
/// Returns the highest COD_ASOCIADO of the company, or 0. MAX returns one row even for an empty
/// table, with NULL in MAX_REG. That NULL becomes an empty string and so gives 0. The final return
/// covers a result with no rows.
/// </summary>
public int RecuperaId()
{

   string resultado;
   DataTable dt;
   ListaParamsProc parametrosProcedimiento = new ListaParamsProc();

    string sql = "SELECT MAX(COD_ASOCIADO) as MAX_REG FROM ASOCIADO WHERE ID_COMPANY = @ID_COMPANY;";

    try
    {
        parametrosProcedimiento.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
        dt = InterfaceSQL.EjecutarConsultaSQL(sql, parametrosProcedimiento, TRANS);
    }
    catch (Exception ex)
    {
        throw new Exception(ex.Message);
    }

    foreach (DataRow dr in dt.Rows)
    {
        resultado = dr["MAX_REG"].ToString();
        if (resultado == string.Empty)
            return 0;
        else
            return Convert.ToInt32(resultado);
    }
    return 0;
}


    /// <summary>
    /// Derives this company's receiver key on the server, so the key depends only on
    /// Globals.ID_COMPANY.
    /// </summary>
    public string VerMiClave()
    {
        DataTable dt;
        ListaParamsProc parametrosProcedimiento = new ListaParamsProc();


        // The company id is sent as NVARCHAR text and hashed with SHA2_512. fn_varbintohexstr
        // renders the 64 bytes as a hex string with a two-character "0x" prefix, and SUBSTRING
        // from position 3 drops that prefix, leaving 128 hex characters.
        string sql = "SELECT SUBSTRING(master.dbo.fn_varbintohexstr(HashBytes('SHA2_512', @ID_COMPANY)), 3, 999) as CLAVE";
        try
        {
            parametrosProcedimiento.Add("ID_COMPANY", SqlDbType.NVarChar, Convert.ToString(Globals.ID_COMPANY));
            dt = InterfaceSQL.EjecutarConsultaSQL(sql, parametrosProcedimiento, TRANS);
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }

        // A SELECT without FROM always yields exactly one row, so reading row 0 directly is enough
        // here.
        return Convert.ToString(dt.Rows[0]["CLAVE"]);

    }


    /// <summary>
    /// Lists, for the given date, every vehicle linked to an associate whose CLAVE_RECEPTOR equals
    /// this company's VerMiClave key, together with the service (if any) the vehicle is on that
    /// day.
    /// </summary>
    public DataTable ConsultaServiciosAsociados(DateTime fecha)
    {
        DataTable dt;
        ListaParamsProc parametrosProcedimiento = new ListaParamsProc();

        // The outer query has no ID_COMPANY filter: associates are matched only by CLAVE_RECEPTOR.
        // The LEFT JOIN on V_SERV_UNIFICADA keeps vehicles with no service, with NULL service
        // columns. A service matches when the date falls between FECHA_SALIDA and FECHA_LLEGADA
        // inclusive; one leaving a day and arriving two days later matches all three days. For
        // type DISCRE the towns come from the service itself. Otherwise they are the route stops
        // with the earliest and latest HORA_PARADA (cast to TIME). Distinct vehicle characteristic
        // descriptions are joined with a newline.
        string sql = "SELECT " +
            "	V.ID_COMPANY, " +
            "	A.ALIAS, " +
            "	S.TIPO, " +
            "	S.COD_SERV, " +
            "	R.COD_SERV_RUTA_LINEA_REGULAR, " +
            "	S.FECHA_SALIDA, " +
            "	S.HORA_PRESENTACION, " +
            "	S.HORA_SALIDA, " +
            "	S.FECHA_LLEGADA, " +
            "	S.HORA_LLEGADA, " +
            "	CASE " +
            "		S.TIPO " +
            "		WHEN 'DISCRE' THEN S.POBLACION_SALIDA " +
            "		ELSE ( " +
            "			SELECT " +
            "				TOP 1 P.POBLACION " +
            "			FROM " +
            "				SERV_RUTA_PARADA P " +
            "			WHERE " +
            "				S.ID_COMPANY = P.ID_COMPANY " +
            "				AND S.COD_SERV_RUTA = P.COD_SERV_RUTA " +
            "			ORDER BY " +
            "				CAST(P.HORA_PARADA AS TIME) ASC " +
            "		) " +
            "	END AS POBLACION_SALIDA, " +
            "	CASE " +
            "		S.TIPO " +
            "		WHEN 'DISCRE' THEN S.POBLACION_LLEGADA " +
            "		ELSE ( " +
            "			SELECT " +
            "				TOP 1 P.POBLACION " +
            "			FROM " +
            "				SERV_RUTA_PARADA P " +
            "			WHERE " +
            "				S.ID_COMPANY = P.ID_COMPANY " +
            "				AND S.COD_SERV_RUTA = P.COD_SERV_RUTA " +
            "			ORDER BY " +
            "				CAST(P.HORA_PARADA AS TIME) DESC " +
            "		) " +
            "	END AS POBLACION_LLEGADA, " +
            "	V.COD_VEHICULO, " +
            "	V.MATRICULA, " +
            "	VT.COD_VEHICULO_TIPO, " +
            "	VT.DESCRIPCION AS TIPO_VEHICULO, " +
            "	V.NUM_PLAZAS, " +
            "	V.FECHA_PRIMERA_MATRICULA, " +
            "	( " +
            "		SELECT " +
            "			STRING_AGG( " +
            "				CONVERT(NVARCHAR(MAX), SUB_CARACTERISTICA.DESCRIPCION), " +
            "				'\n' " +
            "			) " +
            "		FROM " +
            "			( " +
            "				SELECT " +
            "					DISTINCT VCM.DESCRIPCION " +
            "				FROM " +
            "					VEHICULO_CARACTERISTICA VC " +
            "					JOIN VEHICULO_CARACTERISTICA_MAESTRO VCM ON ( " +
            "						VC.ID_COMPANY = VCM.ID_COMPANY " +
            "						AND VC.COD_CARACTERISTICA = VCM.COD_CARACTERISTICA " +
            "					) " +
            "				WHERE " +
            "					V.ID_COMPANY = VC.ID_COMPANY " +
            "					AND V.COD_VEHICULO = VC.COD_VEHICULO " +
            "			) AS SUB_CARACTERISTICA " +
            "	) AS CARACTERISTICAS_VEHICULO " +
            "FROM " +
            "	VEHICULO V " +
            "	JOIN VEHICULO_TIPO VT ON ( " +
            "		V.ID_COMPANY = VT.ID_COMPANY " +
            "		AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO " +
            "	) " +
            "	JOIN ASOCIADO_VEHICULO AV ON ( " +
            "		V.ID_COMPANY = AV.ID_COMPANY " +
            "		AND V.COD_VEHICULO = AV.COD_VEHICULO " +
            "	) " +
            "	JOIN ASOCIADO A ON ( " +
            "		AV.ID_COMPANY = A.ID_COMPANY " +
            "		AND AV.COD_ASOCIADO = A.COD_ASOCIADO " +
            "	) " +
            "	LEFT JOIN V_SERV_UNIFICADA S ON ( " +
            "		V.ID_COMPANY = S.ID_COMPANY " +
            "		AND V.COD_VEHICULO = S.COD_VEHICULO " +
            "		AND S.FECHA_SALIDA <= @FECHA " +
            "		AND S.FECHA_LLEGADA >= @FECHA " +
            "	) " +
            "	LEFT JOIN SERV_RUTA R ON ( " +
            "		S.ID_COMPANY = R.ID_COMPANY " +
            "		AND S.COD_SERV_RUTA = R.COD_SERV_RUTA " +
            "	) " +
            "WHERE " +
            "	A.CLAVE_RECEPTOR = @CLAVE_RECEPTOR " +
            "ORDER BY " +
            "	A.ALIAS ASC, " +
            "	V.COD_VEHICULO ASC ";
        try
        {
            // The key is computed with a separate query under TRANS before this query runs.
            parametrosProcedimiento.Add("CLAVE_RECEPTOR", SqlDbType.NVarChar, VerMiClave());
            parametrosProcedimiento.Add("FECHA", SqlDbType.Date, fecha);
            // Runs through EjecutarConsultaSQLAllDatabases instead of the transactional call, so
            // TRANS is not passed to this query.
            dt = InterfaceSQL.EjecutarConsultaSQLAllDatabases(sql, parametrosProcedimiento);
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }

        return dt;
    }
}
#endregion
}
