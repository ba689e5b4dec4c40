/*
 * Records one accounting-link event in ENLACE_CONTABLE_LOG, running every statement on the
 * transaction held in the inherited TRANS. The full constructor stamps the current time, turns the
 * software and type enums into their descriptions and serializes the filter dictionary to JSON.
 * Insert uploads any local files it was given and rewrites their fields to the uploaded names. It
 * then takes the next code from ConsultaEnlaceContableLog and inserts the row. Update and Delete
 * find the row by that code and Globals.ID_COMPANY, and LlenaDatos fills an instance back from a
 * query row.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Capa_Negocio 
{ //namespace begin
	// <summary>
	/// Propiedades de la Tabla ENLACE_CONTABLE_LOG
	/// </summary>
	public class EnlaceContableLog: ObjetoTransaccional
	{ //class begin
		#region Propiedades
		int _COD_ENLACE_CONTABLE_LOG;
		int _COD_EMPRESA;
		DateTime _FECHA_HORA;
		int _COD_USUARIO;
		string _MAC_PC;
		string _SOFTWARE_CONTABLE;
		string _TIPO;
		/// <summary>
		/// Holds the JSON text of the filter dictionary passed to the full constructor.
		/// </summary>
		string _FILTROS_JSON;
		/// <summary>
		/// Before Insert this holds a local path. After a successful upload it holds the prefixed
		/// file name that is stored in the table.
		/// </summary>
		string _NOMBRE_ARCHIVO_1;
		string _NOMBRE_ARCHIVO_2;
		/// <summary>
		/// LlenaDatos fills this field, but neither Insert nor Update writes it.
		/// </summary>
		DateTime _FECHA_HORA_DESCARGA_GESTOR;

		#region Getters y Setters
		public int COD_ENLACE_CONTABLE_LOG
		{ //property begin
			get { return _COD_ENLACE_CONTABLE_LOG; }
			set { _COD_ENLACE_CONTABLE_LOG = value; }
		}//property end
		public int COD_EMPRESA
		{ //property begin
			get { return _COD_EMPRESA; }
			set { _COD_EMPRESA = value; }
		}//property end
		public DateTime FECHA_HORA
		{ //property begin
			get { return _FECHA_HORA; }
			set { _FECHA_HORA = value; }
		}//property end
		public int COD_USUARIO
		{ //property begin
			get { return _COD_USUARIO; }
			set { _COD_USUARIO = value; }
		}//property end
		public string MAC_PC
		{ //property begin
			get { return _MAC_PC; }
			set { _MAC_PC = value; }
		}//property end
		public string SOFTWARE_CONTABLE
		{ //property begin
			get { return _SOFTWARE_CONTABLE; }
			set { _SOFTWARE_CONTABLE = value; }
		}//property end
		public string TIPO
		{ //property begin
			get { return _TIPO; }
			set { _TIPO = value; }
		}//property end
		public string FILTROS_JSON
		{ //property begin
			get { return _FILTROS_JSON; }
			set { _FILTROS_JSON = value; }
		}//property end
		public string NOMBRE_ARCHIVO_1
		{ //property begin
			get { return _NOMBRE_ARCHIVO_1; }
			set { _NOMBRE_ARCHIVO_1 = value; }
		}//property end
		public string NOMBRE_ARCHIVO_2
		{ //property begin
			get { return _NOMBRE_ARCHIVO_2; }
			set { _NOMBRE_ARCHIVO_2 = value; }
		}//property end
		public DateTime FECHA_HORA_DESCARGA_GESTOR
		{ //property begin
			get { return _FECHA_HORA_DESCARGA_GESTOR; }
			set { _FECHA_HORA_DESCARGA_GESTOR = value; }
		}//property end
		#endregion Getters y Setters
		#endregion Propiedades

		#region Constructores
		public EnlaceContableLog()
		{ //constructor begin
			Init();
		}//constructor end
        /// <summary>
        /// Init runs first, so any field not set here keeps its empty default.
        /// COD_ENLACE_CONTABLE_LOG stays 0 until Insert assigns it.
        /// </summary>
        public EnlaceContableLog(int codEmpresa, int codUsuario, string macPc, SoftwareContable software, EnlaceContableTipo tipo, Dictionary<string, object> filtros, string nombreArchivo1 = "", string nombreArchivo2 = "")
		{ //constructor begin
			Init();
			COD_EMPRESA = codEmpresa; 
			// This is local clock time. An instance built with the parameterless constructor keeps
			// DateTime.MinValue instead, which is saved as NULL.
			FECHA_HORA = DateTime.Now; 
			COD_USUARIO = codUsuario; 
			MAC_PC = macPc; 
			// The stored text is the enum's description as returned by Utiles.GetEnumDescription,
			// not its numeric value.
			SOFTWARE_CONTABLE = Utiles.GetEnumDescription(software); 
			TIPO = Utiles.GetEnumDescription(tipo); 
			// Json.NET writes a dictionary {"desde": 1} as {"desde":1}, and a null dictionary as
			// the text null.
			FILTROS_JSON = JsonConvert.SerializeObject(filtros); 
			NOMBRE_ARCHIVO_1 = nombreArchivo1; 
			NOMBRE_ARCHIVO_2 = nombreArchivo2; 
		}//constructor end
		#endregion Constructores
  
		#region Métodos
		/// <summary>
		/// Inicializar todas las propiedades con valores vacíos
		/// </summary>

		private void Init()
		{ //Init() begin
			// DateTime.MinValue stands for no date here; Insert and Update send it as NULL.
			_COD_ENLACE_CONTABLE_LOG = 0; 
			_COD_EMPRESA = 0; 
			_FECHA_HORA = DateTime.MinValue; 
			_COD_USUARIO = 0; 
			_MAC_PC = string.Empty; 
			_SOFTWARE_CONTABLE = string.Empty; 
			_TIPO = string.Empty; 
			_FILTROS_JSON = string.Empty; 
			_NOMBRE_ARCHIVO_1 = string.Empty;
			_NOMBRE_ARCHIVO_2 = string.Empty;
            _FECHA_HORA_DESCARGA_GESTOR = DateTime.MinValue;
        }//Init() end

		/// <summary>
		/// Insertar registro
		/// </summary>
		public int Insert()
		{ //Insert() begin
			int iResult;
			ListaParamsProc oPars = new ListaParamsProc(); 
			string sqlComm = string.Empty;
            // The prefix is "ENL_", then the local time to the second as 14 digits, then "_". For
            // example, C:\tmp\diario.txt becomes ENL_ plus the 14 digits plus _diario.txt.
            string rutaMatriz = "ENL_" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_";

			// Only a name that is an existing local file is uploaded. Any other non-empty name is
			// left as it is, and the INSERT stores only its file-name part.
			if (!string.IsNullOrEmpty(NOMBRE_ARCHIVO_1) && File.Exists(NOMBRE_ARCHIVO_1))
			{ //if begin
				string nombreArchivoFinal = rutaMatriz + Path.GetFileName(NOMBRE_ARCHIVO_1);
				Documentos.GestionArchivos.Upload(NOMBRE_ARCHIVO_1, rutaMatriz, Path.GetFileName(NOMBRE_ARCHIVO_1));
				// After the upload the field holds the prefixed name with no directory, which is
				// the name the INSERT stores.
				NOMBRE_ARCHIVO_1 = nombreArchivoFinal;
			} //if end
			if (!string.IsNullOrEmpty(NOMBRE_ARCHIVO_2) && File.Exists(NOMBRE_ARCHIVO_2))
			{ //if begin
				// The prefix is computed again here, so the second file can carry a later second
				// than the first.
				rutaMatriz = "ENL_" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_";
				string nombreArchivoFinal = rutaMatriz + Path.GetFileName(NOMBRE_ARCHIVO_2);
				Documentos.GestionArchivos.Upload(NOMBRE_ARCHIVO_2, rutaMatriz, Path.GetFileName(NOMBRE_ARCHIVO_2));
				NOMBRE_ARCHIVO_2 = nombreArchivoFinal;
			} //if end

			//Creo el objeto consulta para liberar codigo o calcular maximo
			ConsultaEnlaceContableLog oConsulta = new ConsultaEnlaceContableLog(); 
			// The query is given the same TRANS so that the new code is computed inside the
			// transaction that runs the INSERT.
			oConsulta.TRANS = TRANS; //Paso la variable de Transaccion a la consulta
			// The code is one more than what RecuperaId returns; for example, 41 gives 42. It is
			// taken after the uploads and just before the INSERT.
			COD_ENLACE_CONTABLE_LOG = oConsulta.RecuperaId() + 1;

			// INSERT
			sqlComm = "INSERT INTO "
					+"	ENLACE_CONTABLE_LOG("
					+"		ID_COMPANY, "
					+"		COD_ENLACE_CONTABLE_LOG, "
					+"		COD_EMPRESA, "
					+"		FECHA_HORA, "
					+"		COD_USUARIO, "
					+"		MAC_PC, "
					+"		SOFTWARE_CONTABLE, "
					+"		TIPO, "
					+"		FILTROS_JSON, "
					+"		NOMBRE_ARCHIVO_1, "
					+"		NOMBRE_ARCHIVO_2 "
					+"	) VALUES "
					+"	( "
					+"		@ID_COMPANY, "
					+"		@COD_ENLACE_CONTABLE_LOG, "
					+"		@COD_EMPRESA, "
					+"		@FECHA_HORA, "
					+"		@COD_USUARIO, "
					+"		@MAC_PC, "
					+"		@SOFTWARE_CONTABLE, "
					+"		@TIPO, "
					+"		@FILTROS_JSON, "
					+"		@NOMBRE_ARCHIVO_1, "
					+"		@NOMBRE_ARCHIVO_2 "
					+"	); ";
			oPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			oPars.Add("COD_ENLACE_CONTABLE_LOG", SqlDbType.Int, COD_ENLACE_CONTABLE_LOG);
			oPars.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			// DateTime.MinValue lies outside the SQL Server datetime range, so it is sent as NULL
			// instead.
			if (FECHA_HORA == DateTime.MinValue) oPars.Add("FECHA_HORA",SqlDbType.DateTime, DBNull.Value); else oPars.Add("FECHA_HORA",SqlDbType.DateTime, FECHA_HORA);
			oPars.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
			oPars.Add("MAC_PC", SqlDbType.VarChar, MAC_PC);
			oPars.Add("SOFTWARE_CONTABLE", SqlDbType.VarChar, SOFTWARE_CONTABLE);
			oPars.Add("TIPO", SqlDbType.VarChar, TIPO);
			oPars.Add("FILTROS_JSON", SqlDbType.VarChar, FILTROS_JSON);
			// Path.GetFileName strips any directory, so a path that was not uploaded, such as
			// C:\tmp\a.txt, is stored as a.txt. An empty name is stored as an empty string.
			oPars.Add("NOMBRE_ARCHIVO_1", SqlDbType.VarChar, !string.IsNullOrEmpty(NOMBRE_ARCHIVO_1) ? Path.GetFileName(NOMBRE_ARCHIVO_1) : string.Empty);
			oPars.Add("NOMBRE_ARCHIVO_2", SqlDbType.VarChar, !string.IsNullOrEmpty(NOMBRE_ARCHIVO_2) ? Path.GetFileName(NOMBRE_ARCHIVO_2) : string.Empty);

			// The command runs on TRANS, so whoever owns that transaction decides whether the row
			// is committed or rolled back.
			iResult = InterfaceSQL.EjecutarComandoSQL(sqlComm, oPars, TRANS);

			return iResult;
		} //Insert() end

		/// <summary>
		/// Actualizar registro
		/// </summary>
		public int Update()
		{ //Update() begin
			int iResult;
			ListaParamsProc oPars = new ListaParamsProc(); 
			string sqlComm = string.Empty;

			// UPDATE
			sqlComm = "UPDATE "
					+"	ENLACE_CONTABLE_LOG SET "
					+"	ID_COMPANY = @ID_COMPANY, "
					+"	COD_ENLACE_CONTABLE_LOG = @COD_ENLACE_CONTABLE_LOG, "
					+"	COD_EMPRESA = @COD_EMPRESA, "
					+"	FECHA_HORA = @FECHA_HORA, "
					+"	COD_USUARIO = @COD_USUARIO, "
					+"	MAC_PC = @MAC_PC, "
					+"	SOFTWARE_CONTABLE = @SOFTWARE_CONTABLE, "
					+"	TIPO = @TIPO, "
					+"	FILTROS_JSON = @FILTROS_JSON, "
					+"	NOMBRE_ARCHIVO_1 = @NOMBRE_ARCHIVO_1, "
					+"	NOMBRE_ARCHIVO_2 = @NOMBRE_ARCHIVO_2 WHERE "
					+"	ID_COMPANY = @ID_COMPANY "
					+"	AND COD_ENLACE_CONTABLE_LOG = @COD_ENLACE_CONTABLE_LOG; ";
			oPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			oPars.Add("COD_ENLACE_CONTABLE_LOG", SqlDbType.Int, COD_ENLACE_CONTABLE_LOG);
			oPars.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			if (FECHA_HORA == DateTime.MinValue) oPars.Add("FECHA_HORA",SqlDbType.DateTime, DBNull.Value); else oPars.Add("FECHA_HORA",SqlDbType.DateTime, FECHA_HORA);
			oPars.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
			oPars.Add("MAC_PC", SqlDbType.VarChar, MAC_PC);
			oPars.Add("SOFTWARE_CONTABLE", SqlDbType.VarChar, SOFTWARE_CONTABLE);
			oPars.Add("TIPO", SqlDbType.VarChar, TIPO);
			oPars.Add("FILTROS_JSON", SqlDbType.VarChar, FILTROS_JSON);
			// Unlike Insert, Update uploads nothing and stores the file names exactly as they are,
			// without stripping directories.
			oPars.Add("NOMBRE_ARCHIVO_1", SqlDbType.VarChar, NOMBRE_ARCHIVO_1);
			oPars.Add("NOMBRE_ARCHIVO_2", SqlDbType.VarChar, NOMBRE_ARCHIVO_2);
			iResult = InterfaceSQL.EjecutarComandoSQL(sqlComm, oPars, TRANS);

			return iResult;
		} //Update() end

		/// <summary>
		/// Eliminar registro
		/// </summary>
		public int Delete()
		{ //Delete() begin

			int iResult;
			ListaParamsProc oPars = new ListaParamsProc(); 
			string sqlComm = string.Empty;

			// DELETE 
			sqlComm = "DELETE FROM "
					+"	ENLACE_CONTABLE_LOG WHERE "
					+"	ID_COMPANY = @ID_COMPANY 	AND COD_ENLACE_CONTABLE_LOG = @COD_ENLACE_CONTABLE_LOG; ";
			oPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
			// Only the company in Globals and the current code select the row to delete.
			oPars.Add("COD_ENLACE_CONTABLE_LOG", SqlDbType.Int, COD_ENLACE_CONTABLE_LOG );
			iResult = InterfaceSQL.EjecutarComandoSQL(sqlComm, oPars, TRANS);
			return iResult;

		} //Delete() end

		public void LlenaDatos(DataRow dr)
		{ //LlenaDatos begin
			// A column is copied only if it exists and its text form is non-empty, so a NULL keeps
			// the current value. Dates go through Convert.ToDateTime.
			if (dr.Table.Columns.IndexOf("COD_ENLACE_CONTABLE_LOG") != -1)
			{
				if(dr["COD_ENLACE_CONTABLE_LOG"].ToString().Length > 0) COD_ENLACE_CONTABLE_LOG = Convert.ToInt32(dr["COD_ENLACE_CONTABLE_LOG"]);
			}
			if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
			{
				if(dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
			}
			if (dr.Table.Columns.IndexOf("FECHA_HORA") != -1)
			{
				if(dr["FECHA_HORA"].ToString().Length > 0) FECHA_HORA = Convert.ToDateTime(dr["FECHA_HORA"]);
			}
			if (dr.Table.Columns.IndexOf("COD_USUARIO") != -1)
			{
				if(dr["COD_USUARIO"].ToString().Length > 0) COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);
			}
			if (dr.Table.Columns.IndexOf("MAC_PC") != -1)
			{
				if(dr["MAC_PC"].ToString().Length > 0) MAC_PC = Convert.ToString(dr["MAC_PC"]);
			}
			if (dr.Table.Columns.IndexOf("SOFTWARE_CONTABLE") != -1)
			{
				if(dr["SOFTWARE_CONTABLE"].ToString().Length > 0) SOFTWARE_CONTABLE = Convert.ToString(dr["SOFTWARE_CONTABLE"]);
			}
			if (dr.Table.Columns.IndexOf("TIPO") != -1)
			{
				if(dr["TIPO"].ToString().Length > 0) TIPO = Convert.ToString(dr["TIPO"]);
			}
			if (dr.Table.Columns.IndexOf("FILTROS_JSON") != -1)
			{
				if(dr["FILTROS_JSON"].ToString().Length > 0) FILTROS_JSON = Convert.ToString(dr["FILTROS_JSON"]);
			}
			if (dr.Table.Columns.IndexOf("NOMBRE_ARCHIVO_1") != -1)
			{
				if(dr["NOMBRE_ARCHIVO_1"].ToString().Length > 0) NOMBRE_ARCHIVO_1 = Convert.ToString(dr["NOMBRE_ARCHIVO_1"]);
			}
			if (dr.Table.Columns.IndexOf("NOMBRE_ARCHIVO_2") != -1)
			{
				if(dr["NOMBRE_ARCHIVO_2"].ToString().Length > 0) NOMBRE_ARCHIVO_2 = Convert.ToString(dr["NOMBRE_ARCHIVO_2"]);
			}
			if (dr.Table.Columns.IndexOf("FECHA_HORA_DESCARGA_GESTOR") != -1)
			{
				// This is the only place in this class where FECHA_HORA_DESCARGA_GESTOR gets a
				// value other than DateTime.MinValue.
				if(dr["FECHA_HORA_DESCARGA_GESTOR"].ToString().Length > 0) FECHA_HORA_DESCARGA_GESTOR = Convert.ToDateTime(dr["FECHA_HORA_DESCARGA_GESTOR"]);
			}
		} //LlenaDatos() end
		#endregion Métodos
	} //class end
} //namespace end
