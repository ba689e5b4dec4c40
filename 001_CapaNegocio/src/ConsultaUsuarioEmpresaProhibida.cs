using System;
using System.Data;
namespace Capa_Negocio {
   /// <summary>
   /// Queries on the companies a user may not access. All of them are filtered by
   /// Globals.ID_COMPANY.
   /// </summary>
   public class ConsultaUsuarioEmpresaProhibida {
      //Origen de errores de la clase
      private string _sOrigenError;

      //Constructor
      public ConsultaUsuarioEmpresaProhibida() {

         Init();
      }

      //Inicializacion Método Privado Init()
      private void Init() {
         _sOrigenError = this.GetType().ToString();

      }
      /// <summary>
      /// Devuelve una lista de todos los registros
      /// </summary>
      public DataTable ConsultaGrid(int CodUsuario) {
      DataTable Datos;
      ListaParamsProc lstParametros = new ListaParamsProc();
         /*Cargamos el parámetro de clave principal*/
      lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
         lstParametros.Add("COD_USUARIO", SqlDbType.Int, CodUsuario);
         // Lists every company of the tenant, barred or not. The user filter sits in the ON
         // clause, so the LEFT JOIN keeps all companies. COD_EMPRESA_PROHIBIDA is NULL when the
         // user may use the company and equals COD_EMPRESA when the user is barred. Moving the
         // user filter to the WHERE would drop the allowed companies.
         string sSql = "SELECT E.COD_EMPRESA, E.NOMBRE, E.NIF, UEP.COD_EMPRESA AS COD_EMPRESA_PROHIBIDA FROM EMPRESA E LEFT JOIN USUARIO_EMPRESA_PROHIBIDA UEP ON(E.ID_COMPANY= UEP.ID_COMPANY AND E.COD_EMPRESA= UEP.COD_EMPRESA AND UEP.COD_USUARIO= @COD_USUARIO) WHERE E.ID_COMPANY = @ID_COMPANY ORDER BY E.COD_EMPRESA";
         try {
            Datos = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParametros);
         } catch (Exception Ex) {
            throw new Exception (_sOrigenError+Ex.Message);
         }
	     return Datos;      	
      }
 
      /// <summary>
      /// Devuelve una lista con los datos de la tabla
      /// </summary>
      public DataTable ConsultaFicha(int COD_USUARIO, int COD_EMPRESA) {
      DataTable Datos;
      ListaParamsProc lstParametros = new ListaParamsProc();
         try {
            /*Cargamos el parámetro de clave principal*/
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            lstParametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            string selectSql = "SELECT * FROM USUARIO_EMPRESA_PROHIBIDA WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO=@COD_USUARIO AND COD_EMPRESA=@COD_EMPRESA;";
            Datos = InterfaceSQL.EjecutarConsultaSQL(selectSql, lstParametros);
         } catch (Exception Ex) {
            throw new Exception (_sOrigenError+Ex.Message);
         }
	 
	 return Datos;      	
      }

      /// <summary>
      /// Carga los datos de un resultado de consulta en un objeto
      /// </summary>
      public UsuarioEmpresaProhibida CargarFicha(int COD_USUARIO, int COD_EMPRESA){
         UsuarioEmpresaProhibida Ficha = new UsuarioEmpresaProhibida();
         // When no row is found, the object keeps COD_USUARIO and COD_EMPRESA at 0, so the result
         // alone does not show that the pair is missing. Existe answers that.
         foreach (DataRow row in ConsultaFicha(COD_USUARIO, COD_EMPRESA).Rows){
            Ficha.LlenaDatos(row);
         }
         
         return Ficha;
      }

      /// <summary>
      /// Devuelve un booleano indicando si existe un registro en la tabla con la clave principal
      /// </summary>
      public bool Existe(int COD_USUARIO, int COD_EMPRESA){
      string selectSql;
      DataTable Datos;
      ListaParamsProc lstParametros = new ListaParamsProc();
         /*Cargamos el parámetro de clave principal*/
         selectSql = "SELECT ID_COMPANY FROM USUARIO_EMPRESA_PROHIBIDA WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO=@COD_USUARIO AND COD_EMPRESA=@COD_EMPRESA;";
         lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
         lstParametros.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
         lstParametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
         try {
            Datos = InterfaceSQL.EjecutarConsultaSQL(selectSql, lstParametros);
         } catch (Exception Ex) {
            throw new Exception (_sOrigenError+Ex.Message);
         }

        // Only the row count matters. One or more rows means the user is barred from that company.
        if (Datos.Rows.Count == 0) return false; else return true;
      }
   }
}
