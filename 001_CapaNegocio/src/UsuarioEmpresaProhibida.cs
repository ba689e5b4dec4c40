/*
 * Represents one USUARIO_EMPRESA_PROHIBIDA row, which pairs a user code with a company code under
 * the current company, and inserts, rewrites or deletes it with parameterised SQL through
 * InterfaceSQL. Unlike the transactional classes, its statements run with no transaction argument.
 * The row is identified only by its three key columns, so every statement matches on all of them.
 */
using System;
using System.Data;

namespace Capa_Negocio {
   /// <summary>
   /// Clase que modela los datos de la tabla USUARIO_EMPRESA_PROHIBIDA
   /// </summary>
   public class UsuarioEmpresaProhibida {
      //Origen de los errores de la clase
      private string _sOrigenError;
   

      //Declaramos variables
      int _ID_COMPANY;
      int _COD_USUARIO;
      int _COD_EMPRESA;
      public int ID_COMPANY {
         get { return _ID_COMPANY; }
         set { _ID_COMPANY = value; }
      }

      public int COD_USUARIO {
         get { return _COD_USUARIO; }
         set { _COD_USUARIO = value; }
      }

      
      public int COD_EMPRESA {
         get { return _COD_EMPRESA; }
         set { _COD_EMPRESA = value; }
      }
      

      //Constructor
      public UsuarioEmpresaProhibida() {
         Init();
      }
      
      /// <summary>
      /// ID_COMPANY starts as the global company, but Insert, Update and Delete read
      /// Globals.ID_COMPANY directly. Changing this property, or loading another value through
      /// LlenaDatos, does not change which company the SQL touches.
      /// </summary>
      private void Init() {
         //Inicialización de atributos
         _ID_COMPANY = Globals.ID_COMPANY;
         _COD_USUARIO = 0;
         _COD_EMPRESA = 0;
      }

      //Función para guardar datos
      public int Insert() {
      string insertSql;
      int result;      
      ListaParamsProc lstParametros = new ListaParamsProc();

         // The three columns are the whole record. ConsultaUsuarioEmpresaProhibida.Existe tests
         // the same three values, so callers can check for a pair before inserting it.
         insertSql = "INSERT INTO USUARIO_EMPRESA_PROHIBIDA(ID_COMPANY, COD_USUARIO, COD_EMPRESA) VALUES(@ID_COMPANY, @COD_USUARIO, @COD_EMPRESA);";

         /*Cargamos los parámetros*/
         lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
         lstParametros.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
         lstParametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

         // This insert runs outside any transaction and returns whatever InterfaceSQL reports.
         result = InterfaceSQL.EjecutarComandoSQL(insertSql, lstParametros);
         
         return result;
      }


      /// <summary>
      ///  Función para actualizar datos
      /// </summary>
      public int Update() {
         string updateSql;
         int result;        
         ListaParamsProc lstParametros = new ListaParamsProc();
         // Every SET value equals the value matched in WHERE, so a matched row ends with the same
         // contents it had before.
         updateSql = "UPDATE USUARIO_EMPRESA_PROHIBIDA SET ID_COMPANY=@ID_COMPANY, COD_USUARIO=@COD_USUARIO, COD_EMPRESA=@COD_EMPRESA WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO=@COD_USUARIO AND COD_EMPRESA=@COD_EMPRESA;";

         /*Cargamos los parámetros*/
         lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
         lstParametros.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
         lstParametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

         result = InterfaceSQL.EjecutarComandoSQL(updateSql, lstParametros);
                                             
         return result;      
      }


      /// <summary>
      /// Función para eliminar datos
      /// </summary>
      public int Delete() {
      string deleteSql;
      int result;
         ListaParamsProc lstParametros = new ListaParamsProc();
         // Only the pair given by the current COD_USUARIO and COD_EMPRESA is removed; other
         // companies paired with the same user are untouched.
         deleteSql = "DELETE FROM USUARIO_EMPRESA_PROHIBIDA WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO=@COD_USUARIO AND COD_EMPRESA=@COD_EMPRESA;";

         /*Cargamos el parámetro de clave principal*/
         lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
         lstParametros.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
         lstParametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

         result = InterfaceSQL.EjecutarComandoSQL(deleteSql, lstParametros);
         
         return result;
      }


      //Función para mapear los datos del registro en los atributos de la clase
      public void LlenaDatos(DataRow dr) {
         // Columns absent from the row, or whose ToString is empty as DBNull's is, are skipped and
         // keep their current values. ID_COMPANY is overwritten from the row when the column is
         // present.
         if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) 
            if (dr["ID_COMPANY"].ToString().Length > 0)
               ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

         if (dr.Table.Columns.IndexOf("COD_USUARIO") != -1) 
            if (dr["COD_USUARIO"].ToString().Length > 0)
               COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);

         if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) 
            if (dr["COD_EMPRESA"].ToString().Length > 0)
               COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
         }      
      }
}
