/*
 * Models one row of the maintenance table named in its SQL (code, Spanish, GB and French
 * descriptions, module and order) and defines PERMISO, the numeric permission codes the screens
 * test. Insert, Update and Delete run parameterised SQL through InterfaceSQL on the inherited
 * TRANS transaction, and LlenaDatos copies a DataRow into the properties. None of its statements
 * filter by ID_COMPANY, so each row is shared by every company and identified by COD_MANTENIMIENTO
 * alone.
 */
using System;
using System.Data;

namespace Capa_Negocio {
   /// <summary>
   /// Clase que modela los datos de la tabla GALLANEX_USUARIO_MANTENIMIENTO
   /// </summary>
   public class UsuarioMantenimiento : ObjetoTransaccional {
      //Origen de los errores de la clase
      private string _sOrigenError;
   
		/// <summary>
		/// PERMISO values run from 1 to 32, and the aliases reuse existing numbers. For example,
		/// MANT_SERVICIOS, TRAFICO and TRAFICO_DISCRECIONAL all equal SERVICIOS (1), so comparing
		/// against any of them matches the same stored number. Because several names share a value,
		/// ToString or Enum.GetName on such a value may return any of those names, and a switch
		/// cannot list two aliases of one value as separate cases. The highest number in use is 32.
		/// </summary>
		public enum PERMISO {SERVICIOS=1, COMERCIAL=2, DIETAS=3, GASTOS=4, FACTURACION=5, TALLER=6, EMPRESAS=7, CLIENTES=8, VEHICULOS=9, CONDUCTORES=10, PROVEEDORES=11, MECANICOS=12, PERSONAL_EMPRESA=13, TABLAS_GENERALES=14, COLABORADORES=15, CIERRE_JORNADAS=16, DOCUMENTACION_TRABAJADORES=17, CALENDARIOS_GLOBALES=18, RECLAMACIONES=19, EXPORTACION_DATOS=20, REGISTRO_HORARIO=21, NOMINAS=22, CAPTCHA=23, ASISTENTES=24, ESCONDER_PRECIOS_TRAFICO=25, CONCILIACION_BANCARIA=26,
			// Names the screens use for the permissions above.
			MANT_SERVICIOS=SERVICIOS, MANT_COMERCIAL=COMERCIAL, MANT_DIETAS=DIETAS, MANT_GASTOS=GASTOS, MANT_FACTURACION=FACTURACION, MANT_TALLER=TALLER, MANT_EMPRESAS=EMPRESAS, MANT_CLIENTES=CLIENTES, MANT_VEHICULOS=VEHICULOS, MANT_CONDUCTORES=CONDUCTORES, MANT_PROVEEDORES=PROVEEDORES, MANT_MECANICOS=MECANICOS, MANT_PERSONAL=PERSONAL_EMPRESA, MANT_TABLAS_GENERALES=TABLAS_GENERALES, MANT_COLABORADORES=COLABORADORES, MANT_FACTURAR_CIERRE_JORNADA=CIERRE_JORNADAS, MANT_CALENDARIOS_GLOBALES=CALENDARIOS_GLOBALES, MANT_RECLAMACIONES=RECLAMACIONES, MANT_CAMBIAR_HORAS=REGISTRO_HORARIO, MANT_NAMINAS=NOMINAS, MANT_ASISTENTES=ASISTENTES, MANT_CONCILIACION_BANCARIA=CONCILIACION_BANCARIA, Clientes=CLIENTES, EMPRESA=EMPRESAS, ASISTENTE=ASISTENTES, COLABORADOR=COLABORADORES, FACTURAS=FACTURACION, INGRESOS=FACTURACION, PRESUPUESTOS=COMERCIAL, Comercial_PRESUPUESTO=COMERCIAL, TRAFICO=SERVICIOS, TRAFICO_DISCRECIONAL=SERVICIOS, GESTION_DIETAS=DIETAS, EXPORTAR=EXPORTACION_DATOS, DOCUMENTOS_CONDUCTOR=DOCUMENTACION_TRABAJADORES, JORNADAS_LABORALES=REGISTRO_HORARIO, VER_NOMINAS=NOMINAS, IMPORTAR_NOMINAS=NOMINAS,
			// Permissions the screens check that the list above lacked.
			ADMINISTRADOR=27, ADMIN=ADMINISTRADOR, ColaboradoresAltaPersonal=28, VER_SERVICIOS_DE_OTRA_EMPRESA=29, VISUALIZAR_DATOS_ACORDEON_CONDUCTORES=30, VISUALIZAR_DATOS_ACORDEON_VEHICULOS=31, VISUALIZAR_ORDEN_TRABAJO=32}

      //Declaramos variables
      int _COD_MANTENIMIENTO;
      string _DESCRIPCION_ES;
      string _DESCRIPCION_GB;
      string _DESCRIPCION_FR;
      string _MODULO;
      int _ORDEN;
      public int COD_MANTENIMIENTO {
         get { return _COD_MANTENIMIENTO; }
         set { _COD_MANTENIMIENTO = value; }
      }

      public string DESCRIPCION_ES {
         get { return _DESCRIPCION_ES; }
         set { _DESCRIPCION_ES = value; }
      }

      public string DESCRIPCION_GB {
         get { return _DESCRIPCION_GB; }
         set { _DESCRIPCION_GB = value; }
      }

      public string DESCRIPCION_FR {
         get { return _DESCRIPCION_FR; }
         set { _DESCRIPCION_FR = value; }
      }

      public string MODULO {
         get { return _MODULO; }
         set { _MODULO = value; }
      }

      public int ORDEN {
         get { return _ORDEN; }
         set { _ORDEN = value; }
      }
      

      //Constructor
      public UsuarioMantenimiento() {
         Init();
      }
      
      /// <summary>
      /// Empty strings and zeros are the defaults LlenaDatos keeps when a column is absent or null,
      /// so the string properties stay non-null unless a caller sets them to null.
      /// </summary>
      private void Init() {
         //Inicialización de atributos
         _COD_MANTENIMIENTO = 0;
         _DESCRIPCION_ES = string.Empty;
         _DESCRIPCION_GB = string.Empty;
         _DESCRIPCION_FR = string.Empty;
         _MODULO = string.Empty;
         _ORDEN = 0;
      }

      //Función para guardar datos
      public int Insert() {
      string insertSql;
      int result;      
      ListaParamsProc lstParametros = new ListaParamsProc();

         // COD_MANTENIMIENTO is inserted exactly as set; unlike the other classes there is no
         // automatic numbering here, so the caller chooses the code.
         insertSql = "INSERT INTO GALLANEX_USUARIO_MANTENIMIENTO( COD_MANTENIMIENTO, DESCRIPCION_ES, DESCRIPCION_GB, DESCRIPCION_FR, MODULO, ORDEN) VALUES(@COD_MANTENIMIENTO, @DESCRIPCION_ES, @DESCRIPCION_GB, @DESCRIPCION_FR, @MODULO, @ORDEN);";

         /*Cargamos los parámetros*/
         lstParametros.Add("COD_MANTENIMIENTO", SqlDbType.Int, COD_MANTENIMIENTO);
         lstParametros.Add("DESCRIPCION_ES", SqlDbType.VarChar, DESCRIPCION_ES);
         lstParametros.Add("DESCRIPCION_GB", SqlDbType.VarChar, DESCRIPCION_GB);
         lstParametros.Add("DESCRIPCION_FR", SqlDbType.VarChar, DESCRIPCION_FR);
         lstParametros.Add("MODULO", SqlDbType.VarChar, MODULO);
         lstParametros.Add("ORDEN", SqlDbType.Int, ORDEN);

         // Running on TRANS lets this insert be committed or rolled back with the rest of that
         // transaction.
         result = InterfaceSQL.EjecutarComandoSQL(insertSql, lstParametros, TRANS);
         
         return result;
      }


      /// <summary>
      ///  Función para actualizar datos
      /// </summary>
      public int Update() {
         string updateSql;
         int result;        
         ListaParamsProc lstParametros = new ListaParamsProc();
         // The code is both set and matched by the same parameter, so Update changes the
         // descriptions, module and order of an existing code but cannot renumber it. When no row
         // has that code, nothing is written.
         updateSql = "UPDATE GALLANEX_USUARIO_MANTENIMIENTO SET COD_MANTENIMIENTO = @COD_MANTENIMIENTO, DESCRIPCION_ES = @DESCRIPCION_ES, DESCRIPCION_GB = @DESCRIPCION_GB, DESCRIPCION_FR = @DESCRIPCION_FR, MODULO = @MODULO, ORDEN = @ORDEN WHERE COD_MANTENIMIENTO=@COD_MANTENIMIENTO;";

         /*Cargamos los parámetros*/
         lstParametros.Add("COD_MANTENIMIENTO", SqlDbType.Int, COD_MANTENIMIENTO);
         lstParametros.Add("DESCRIPCION_ES", SqlDbType.VarChar, DESCRIPCION_ES);
         lstParametros.Add("DESCRIPCION_GB", SqlDbType.VarChar, DESCRIPCION_GB);
         lstParametros.Add("DESCRIPCION_FR", SqlDbType.VarChar, DESCRIPCION_FR);
         lstParametros.Add("MODULO", SqlDbType.VarChar, MODULO);
         lstParametros.Add("ORDEN", SqlDbType.Int, ORDEN);

         result = InterfaceSQL.EjecutarComandoSQL(updateSql, lstParametros, TRANS);
                                             
         return result;      
      }


      /// <summary>
      /// Función para eliminar datos
      /// </summary>
      public int Delete() {
      string deleteSql;
      int result;
         ListaParamsProc lstParametros = new ListaParamsProc();
         // The delete is matched by COD_MANTENIMIENTO only, so it removes that entry for all
         // companies at once, within TRANS.
         deleteSql = "DELETE FROM GALLANEX_USUARIO_MANTENIMIENTO WHERE COD_MANTENIMIENTO=@COD_MANTENIMIENTO;";

         /*Cargamos el parámetro de clave principal*/
         lstParametros.Add("COD_MANTENIMIENTO", SqlDbType.Int, COD_MANTENIMIENTO);

         result = InterfaceSQL.EjecutarComandoSQL(deleteSql, lstParametros, TRANS);
         
         return result;
      }


    //Función para mapear los datos del registro en los atributos de la clase
    public void LlenaDatos(DataRow dr) {
      COD_MANTENIMIENTO =Convert.ToInt32(dr["COD_MANTENIMIENTO"]);
      if (dr.Table.Columns.IndexOf("COD_MANTENIMIENTO") != -1) 
         if (dr["COD_MANTENIMIENTO"].ToString().Length > 0)
            COD_MANTENIMIENTO = Convert.ToInt32(dr["COD_MANTENIMIENTO"]);

      // From here on, each column is copied only when the row has it and its ToString text is not
      // empty. DBNull gives an empty string, so null columns keep the Init defaults.
      if (dr.Table.Columns.IndexOf("DESCRIPCION_ES") != -1) 
         if (dr["DESCRIPCION_ES"].ToString().Length > 0)
            DESCRIPCION_ES = Convert.ToString(dr["DESCRIPCION_ES"]);

      if (dr.Table.Columns.IndexOf("DESCRIPCION_GB") != -1) 
         if (dr["DESCRIPCION_GB"].ToString().Length > 0)
            DESCRIPCION_GB = Convert.ToString(dr["DESCRIPCION_GB"]);

      if (dr.Table.Columns.IndexOf("DESCRIPCION_FR") != -1) 
         if (dr["DESCRIPCION_FR"].ToString().Length > 0)
            DESCRIPCION_FR = Convert.ToString(dr["DESCRIPCION_FR"]);

      if (dr.Table.Columns.IndexOf("MODULO") != -1) 
         if (dr["MODULO"].ToString().Length > 0)
            MODULO = Convert.ToString(dr["MODULO"]);

      // ORDEN goes through Convert.ToInt32, so a value it cannot convert throws after the earlier
      // properties have already been assigned, leaving the object partly filled.
      if (dr.Table.Columns.IndexOf("ORDEN") != -1) 
         if (dr["ORDEN"].ToString().Length > 0)
            ORDEN = Convert.ToInt32(dr["ORDEN"]);
      }
   }
}
