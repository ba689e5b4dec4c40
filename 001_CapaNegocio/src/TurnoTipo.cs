/*
 * Holds one TURNO_TIPO row (code, description, colour and deletable flag) and writes it back with
 * parameterised INSERT, UPDATE and DELETE statements run through InterfaceSQL on the inherited
 * TRANS transaction. Every statement is scoped to Globals.ID_COMPANY, so the same code can exist
 * under several companies. LlenaDatos fills the properties from a DataRow. When no code has been
 * set, Insert takes a new one from ConsultaTurnoTipo on the same transaction.
 */
using System;
using System.Data;

namespace Capa_Negocio {
   /// <summary>
   /// Clase que modela los datos de la tabla TURNO_TIPO
   /// </summary>
   public class TurnoTipo : ObjetoTransaccional {

         //Declaramos variables
         int _COD_TURNO_TIPO;
         string _DESCRIPCION;
         string _COLOR;
         bool _PERMITIR_ELIMINAR;

      public int COD_TURNO_TIPO {
         get { return _COD_TURNO_TIPO; }
         set { _COD_TURNO_TIPO = value; }
      }

      public string DESCRIPCION {
         get { return _DESCRIPCION; }
         set { _DESCRIPCION = value; }
      }

      public string COLOR {
         get { return _COLOR; }
         set { _COLOR = value; }
      }

      public bool PERMITIR_ELIMINAR {
         get { return _PERMITIR_ELIMINAR; }
         set { _PERMITIR_ELIMINAR = value; }
      }

         //Constructor
         public TurnoTipo() {
            Init();
      }
      
      /// <summary>
      /// These are the defaults LlenaDatos keeps for any column that is missing or empty in the
      /// row. Code 0 makes Insert assign a new code, and PERMITIR_ELIMINAR starts false.
      /// </summary>
      private void Init() {
         //Inicialización de atributos
         COD_TURNO_TIPO = 0;
         DESCRIPCION = string.Empty;
         COLOR = "-1";
         PERMITIR_ELIMINAR = false;
      }

      //Función para guardar datos
      public int Insert() {

         int iResultado;
         ListaParamsProc lstParametros = new ListaParamsProc();

         string insertSql = "INSERT INTO "+
            "	TURNO_TIPO ( "+
            "		ID_COMPANY, "+
            "		COD_TURNO_TIPO, "+
            "		DESCRIPCION, "+
            "		COLOR, "+
            "		PERMITIR_ELIMINAR "+
            "	) VALUES "+
            "	( "+
            "		@ID_COMPANY, "+
            "		@COD_TURNO_TIPO, "+
            "		@DESCRIPCION, "+
            "		@COLOR, "+
            "		@PERMITIR_ELIMINAR "+
            "	); ";

         // A code of zero or less means none was chosen, so the next one is RecuperaId plus one,
         // read on the same TRANS as the insert that follows. If RecuperaId returns 7, the row is
         // inserted as 8 and COD_TURNO_TIPO keeps 8 afterwards.
         if (COD_TURNO_TIPO <= 0) {
            ConsultaTurnoTipo Cons = new ConsultaTurnoTipo();
            Cons.TRANS = this.TRANS;
            COD_TURNO_TIPO = Cons.RecuperaId()+1;
         }

         lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
         lstParametros.Add("COD_TURNO_TIPO", SqlDbType.Int, COD_TURNO_TIPO);
         lstParametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
         lstParametros.Add("COLOR", SqlDbType.VarChar, COLOR);
         lstParametros.Add("PERMITIR_ELIMINAR", SqlDbType.Bit, PERMITIR_ELIMINAR);
         // Passing TRANS makes the insert part of that transaction, and whatever InterfaceSQL
         // returns is handed back unchanged.
         iResultado = InterfaceSQL.EjecutarComandoSQL(insertSql, lstParametros, TRANS);

         return iResultado;
      }


      /// <summary>
      ///  Función para actualizar datos
      /// </summary>
      public int Update() {

         int iResultado;
         ListaParamsProc lstParametros = new ListaParamsProc();

         // COD_TURNO_TIPO appears in both SET and WHERE with one parameter, so Update can change
         // the description, colour and flag but never the code itself.
         string updateSql = "UPDATE "+
            "	TURNO_TIPO "+
            "SET "+
            "	COD_TURNO_TIPO = @COD_TURNO_TIPO, "+
            "	DESCRIPCION = @DESCRIPCION, "+
            "	COLOR = @COLOR, "+
            "	PERMITIR_ELIMINAR = @PERMITIR_ELIMINAR "+
            "WHERE "+
            "	ID_COMPANY = @ID_COMPANY "+
            "	AND COD_TURNO_TIPO = @COD_TURNO_TIPO; ";

         /*Cargamos los parámetros*/
         lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
         lstParametros.Add("COD_TURNO_TIPO", SqlDbType.Int, COD_TURNO_TIPO);
         lstParametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
         lstParametros.Add("COLOR", SqlDbType.VarChar, COLOR);
         lstParametros.Add("PERMITIR_ELIMINAR", SqlDbType.Bit, PERMITIR_ELIMINAR);

         iResultado = InterfaceSQL.EjecutarComandoSQL(updateSql, lstParametros, TRANS);

         return iResultado;
      }


      /// <summary>
      /// Función para eliminar datos
      /// </summary>
      public int Delete() {

         int iResultado;
         ListaParamsProc lstParametros = new ListaParamsProc();

         // The PERMITIR_ELIMINAR = 1 test reads the flag stored in the database, not the property.
         // A row saved with the flag off stays in place whatever this object holds.
         string deleteSql = "DELETE FROM "+
            "	TURNO_TIPO "+
            "WHERE "+
            "	ID_COMPANY = @ID_COMPANY "+
            "	AND COD_TURNO_TIPO = @COD_TURNO_TIPO "+
            " AND PERMITIR_ELIMINAR = 1; ";

         /*Cargamos el parámetro de clave principal*/
         lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
         lstParametros.Add("COD_TURNO_TIPO", SqlDbType.Int, COD_TURNO_TIPO);

         iResultado = InterfaceSQL.EjecutarComandoSQL(deleteSql, lstParametros, TRANS);

         return iResultado;
      }


    //Función para mapear los datos del registro en los atributos de la clase
    public void LlenaDatos(DataRow dr) {
      // Each column is copied only if the row has it and its text is not empty. Convert.ToString
      // turns DBNull into an empty string, so null columns leave the Init defaults in place, and a
      // partial SELECT fills just the columns it returned.
      if (dr.Table.Columns.IndexOf("COD_TURNO_TIPO") != -1)
         if (Convert.ToString(dr["COD_TURNO_TIPO"]).Length > 0)
            COD_TURNO_TIPO = Convert.ToInt32(dr["COD_TURNO_TIPO"]);

      if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
         if (Convert.ToString(dr["DESCRIPCION"]).Length > 0)
            DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

      if (dr.Table.Columns.IndexOf("COLOR") != -1)
         if (Convert.ToString(dr["COLOR"]).Length > 0)
            COLOR = Convert.ToString(dr["COLOR"]);

      if (dr.Table.Columns.IndexOf("PERMITIR_ELIMINAR") != -1)
         if (Convert.ToString(dr["PERMITIR_ELIMINAR"]).Length > 0)
            PERMITIR_ELIMINAR = Convert.ToBoolean(dr["PERMITIR_ELIMINAR"]);
      }
   }
}
