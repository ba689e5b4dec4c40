using System;
using System.Data;
namespace Capa_Negocio {
   /// <summary>
   /// Read-only queries over the draft invoice headers. Every query is filtered by
   /// Globals.ID_COMPANY, so only the current tenant's drafts come back.
   /// </summary>
   public class ConsultaTmpFacturaCabecera {
      //Origen de errores de la clase
      private string _sOrigenError;

      //Constructor
      public ConsultaTmpFacturaCabecera() {

         Init();
      }

      //Inicializacion Método Privado Init()
      private void Init() {
         _sOrigenError = this.GetType().ToString();

      }
      /// <summary>
      /// Devuelve una lista de todos los registros
      /// </summary>
      public DataTable ConsultaGrid() {

         // The inner join drops any header that has no totals row. The join matches ID_COMPANY as
         // well as the three key columns, so a header is never paired with totals from another
         // tenant or another series.
         string sSql = "SELECT "+
            "	FC.COD_FACTURA, "+
            "	FC.COD_EMPRESA, "+
            "	FC.SERIE,     FC.FECHA, "+
            "	FC.CLI_NOMBRE, "+
            "	FCT.TOTAL_IMPORTE, "+
            "	FCT.TOTAL_IVA, "+
            "	FCT.TOTAL, "+
            "	FC.FECHA_OPERACION "+
            "FROM "+
            "	_TMP_FACTURA_CABECERA FC "+
            "	JOIN _TMP_FACTURA_CABECERA_TOTALES FCT ON ( "+
            "		FC.ID_COMPANY = FCT.ID_COMPANY "+
            "		AND FC.COD_FACTURA = FCT.COD_FACTURA "+
            "		AND FC.COD_EMPRESA = FCT.COD_EMPRESA "+
            "		AND FC.SERIE = FCT.SERIE "+
            "	) "+
            "WHERE "+
            "	FC.ID_COMPANY = @ID_COMPANY ";

         ListaParamsProc lstParametros = new ListaParamsProc();
         /*Cargamos el parámetro de clave principal*/
         lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
         return InterfaceSQL.EjecutarConsultaSQL(sSql, lstParametros);

      }

      /// <summary>
      /// Devuelve una lista con los datos de la tabla
      /// </summary>
      public DataTable ConsultaFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE) {
         DataTable Datos;
         ListaParamsProc lstParametros = new ListaParamsProc();
         try {
            /*Cargamos los parámetros de clave principal*/
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            lstParametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            lstParametros.Add("SERIE", SqlDbType.VarChar, SERIE);
            string selectSql = "SELECT * FROM _TMP_FACTURA_CABECERA WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE;";
            Datos = InterfaceSQL.EjecutarConsultaSQL(selectSql, lstParametros);
         } catch (Exception Ex) {
            // The class name is put in front of the message so the caller can tell which query
            // failed. The original exception is not passed on as the inner exception, so its type
            // and stack trace are lost.
            throw new Exception(_sOrigenError + Ex.Message);
         }

         return Datos;
      }

      /// <summary>
      /// Carga los datos de un resultado de consulta en un objeto
      /// </summary>
      public TmpFacturaCabecera CargarFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE) {
         TmpFacturaCabecera Ficha = new TmpFacturaCabecera();
         // When no row matches, the loop never runs and the object keeps its default values. When
         // several rows match, the last one wins.
         foreach (DataRow row in ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE).Rows) {
            Ficha.LlenaDatos(row);
         }

         return Ficha;
      }

   }
}
