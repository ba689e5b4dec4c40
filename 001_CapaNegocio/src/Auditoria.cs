/*
 * Records audit entries and reads them back page by page. An Auditoria snapshots the current
 * company, user, machine and time, and serializes the affected object to JSON in its constructor.
 * For a deleted DISCRE service it also looks up the client and adds the client name to the JSON.
 * Insert then numbers the entry as the company's highest ID_REGISTRO plus one and writes it under
 * TRANS. JsonToObjeto turns stored JSON back into a typed object, and ConsultaAuditoria pages
 * through the table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Capa_Negocio
{
#region CLASE_BASE

public class Auditoria : ObjetoTransaccional
{

#region propiedades

    public int ID_COMPANY { get; set; }
    public int ID_REGISTRO { get; set; }
    public string TIPO { get; set; }
    public int COD_USUARIO { get; set; }
    public string NOMBRE_USUARIO { get; set; }
    public string MAQUINA { get; set; }
    public DateTime FECHA_HORA { get; set; }
    public string DATOS { get; set; }

#endregion

    /// <summary>
    /// Same as the three-argument constructor but with TRANS set to null, so the client lookup and
    /// a later Insert run without a transaction.
    /// </summary>
    public Auditoria(string Tipo, object Objeto)
    {
        ID_COMPANY = Globals.ID_COMPANY;
        ID_REGISTRO = 0;
        TIPO = Tipo;
        COD_USUARIO = Globals.LoggedUserID;
        NOMBRE_USUARIO = Globals.LoggedUserName;
        MAQUINA = Globals.MaquinaNombrePC;
        FECHA_HORA = DateTime.Now;
        DATOS = ObjetoToJson(Objeto);
        TRANS = null;

        // For a deleted DISCRE service the JSON is enriched: COD_CLIENTE is read (a missing
        // property converts to 0), the client is loaded and CLIENTE_NOMBRE is appended.
        // JObject.Add throws if CLIENTE_NOMBRE is already present.
        if (Tipo == "DELETE_DISCRE")
        {
            JObject o = JObject.Parse(DATOS);

            int numCliente = Convert.ToInt32(o["COD_CLIENTE"]);
            ConsultaCliente cConsultaCliente = new ConsultaCliente();
            cConsultaCliente.TRANS = TRANS;
            Cliente Cliente = cConsultaCliente.CargarFicha(numCliente);
            o.Add(new JProperty("CLIENTE_NOMBRE", Cliente.NOMBRE));
            DATOS = o.ToString();
        }
    }

    /// <summary>
    /// Lets the caller pass the transaction of the operation being audited, so the client lookup
    /// and Insert share it.
    /// </summary>
    public Auditoria(string Tipo, object Objeto, System.Data.SqlClient.SqlTransaction trans)
    {
        ID_COMPANY = Globals.ID_COMPANY;
        ID_REGISTRO = 0;
        TIPO = Tipo;
        COD_USUARIO = Globals.LoggedUserID;
        NOMBRE_USUARIO = Globals.LoggedUserName;
        MAQUINA = Globals.MaquinaNombrePC;
        FECHA_HORA = DateTime.Now;
        DATOS = ObjetoToJson(Objeto);
        TRANS = trans;

        if (Tipo == "DELETE_DISCRE")
        {
            JObject o = JObject.Parse(DATOS);

            int numCliente = Convert.ToInt32(o["COD_CLIENTE"]);
            ConsultaCliente cConsultaCliente = new ConsultaCliente();
            cConsultaCliente.TRANS = TRANS;
            Cliente Cliente = cConsultaCliente.CargarFicha(numCliente);
            o.Add(new JProperty("CLIENTE_NOMBRE", Cliente.NOMBRE));
            DATOS = o.ToString();
        }
    }

    public string ObjetoToJson(object o)
    {
        string resultado = string.Empty;
        resultado = JsonConvert.SerializeObject(o);
        return resultado;
    }

    /// <summary>
    /// Only DELETE_DISCRE and DELETE_FACTURA are mapped to a type; any other Tipo returns null.
    /// </summary>
    public object JsonToObjeto(string Tipo, string Json)
    {
        object resultado = null;
        if (Tipo == "DELETE_DISCRE")
        {
            resultado = JsonConvert.DeserializeObject<ServicioDiscrecional>(Json);
        }
        else if (Tipo == "DELETE_FACTURA")
        {
            resultado = JsonConvert.DeserializeObject<FacturaCabecera>(Json);
        }
        return resultado;
    }

    /// <summary>
    /// Must be called after construction. The id is MAX + 1 read under TRANS; for example, MAX 41
    /// gives 42, and an empty table gives 1.
    /// </summary>
    public int Insert()
    {
        ID_REGISTRO = RecuperaId() + 1;
        ListaParamsProc parametros = new ListaParamsProc();
        parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
        parametros.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
        parametros.Add("TIPO", SqlDbType.NVarChar, TIPO);
        parametros.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
        parametros.Add("NOMBRE_USUARIO", SqlDbType.NVarChar, NOMBRE_USUARIO);
        parametros.Add("MAQUINA", SqlDbType.NVarChar, MAQUINA);
        parametros.Add("FECHA_HORA", SqlDbType.DateTime, FECHA_HORA);
        parametros.Add("DATOS", SqlDbType.NVarChar, DATOS);

        string comandoSQL = "INSERT INTO AUDITORIA (ID_COMPANY,ID_REGISTRO,TIPO,COD_USUARIO,NOMBRE_USUARIO,MAQUINA,FECHA_HORA,DATOS) " +
            "VALUES (@ID_COMPANY,@ID_REGISTRO,@TIPO,@COD_USUARIO,@NOMBRE_USUARIO,@MAQUINA,@FECHA_HORA,@DATOS)";

        int resultado = InterfaceSQL.EjecutarComandoSQL(comandoSQL, parametros, TRANS);
        return resultado;
    }

    /// <summary>
    /// Returns the company's highest ID_REGISTRO, or 0. If the query throws, the exception is
    /// discarded and dtMax stays an empty table, so 0 is returned. A NULL MAX becomes an empty
    /// string and also gives 0.
    /// </summary>
    public int RecuperaId()
    {

        String sqlCount = "SELECT MAX(ID_REGISTRO) AS MAX_REG FROM AUDITORIA WHERE ID_COMPANY = @ID_COMPANY";
        ListaParamsProc parametrosProcedimientoMax = new ListaParamsProc();
        parametrosProcedimientoMax.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
        DataTable dtMax = new DataTable();

        try
        {
            dtMax = InterfaceSQL.EjecutarConsultaSQL(sqlCount, parametrosProcedimientoMax,TRANS);
        }
        catch (Exception)
        {

        }

        if(dtMax.Rows.Count>0 && dtMax.Columns.Count > 0)
        {
            string resultado = Convert.ToString(dtMax.Rows[0][0]);
            if (resultado == string.Empty)
                return 0;
            else
                return Convert.ToInt32(resultado);
        }
       
        else
     
            return 0;
    }

}

    #endregion
#region CLASE_REGISTROS

/// <summary>
/// Not transactional: its query runs without a TRANS.
/// </summary>
public class ConsultaAuditoria
{
     public ConsultaAuditoria()
     {
     }

     /// <summary>
     /// Returns one page of the company's audit rows. OFFSET rows are skipped, then NUMREGISTROS
     /// are returned; OFFSET 40 with NUMREGISTROS 20 gives rows 41 to 60 in that order. ORDER and
     /// ORDERDIR are pasted into the SQL text, so they must be a column name and ASC or DESC. If
     /// the query fails, an empty DataTable is returned.
     /// </summary>
     public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
     {
         DataTable dt = new DataTable();
         ListaParamsProc parametrosProcedimiento = new ListaParamsProc();
         parametrosProcedimiento.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

         parametrosProcedimiento.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
         parametrosProcedimiento.Add("OFFSET", SqlDbType.Int, OFFSET);

         string strSQL = "SELECT * FROM AUDITORIA WHERE ID_COMPANY=@ID_COMPANY ORDER BY " + ORDER + " " + ORDERDIR + " OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY";

         try
         {
             dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, parametrosProcedimiento);
         }
         catch (Exception)
         {

         }

         return dt;
     }

}
#endregion
}
