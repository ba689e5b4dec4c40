/*
 * Represents one NOMINA record, keyed by ID_COMPANY, COD_EMPRESA and COD_NOMINA, and inserts,
 * updates or deletes it inside the transaction held in the inherited TRANS. ID_COMPANY is not a
 * property; every statement takes it from Globals.ID_COMPANY. Insert assigns the next COD_NOMINA
 * itself by asking ConsultaNomina within the same transaction, so callers set COD_EMPRESA and the
 * data fields before calling it and read COD_NOMINA afterwards. Zero driver codes and
 * DateTime.MinValue publication dates are written as NULL, and LlenaDatos maps them back by
 * leaving those fields unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Capa_Negocio
{
    public class Nomina : ObjetoTransaccional
    {
        #region [ Inicio Zona de Variables ]
        
        private int       _COD_EMPRESA;
		private int       _COD_NOMINA;
		private int       _COD_CONDUCTOR;
		private int       _ANO;
		private int       _MES;
		private string    _DESCRIPCION;
		private DateTime  _FECHA_PUBLICACION;
		private string    _NOTAS;
        
        #endregion
        #region [ Inicio Zona de Accesos a Variables ]
        
		public int COD_EMPRESA {
			get{ return _COD_EMPRESA; }
			set{ _COD_EMPRESA = value; }
		}
		
		public int COD_NOMINA {
			get{ return _COD_NOMINA; }
			set{ _COD_NOMINA = value; }
		}
		
		public int COD_CONDUCTOR {
			get{ return _COD_CONDUCTOR; }
			set{ _COD_CONDUCTOR = value; }
		}
		
		public int ANO {
			get{ return _ANO; }
			set{ _ANO = value; }
		}
		
		public int MES {
			get{ return _MES; }
			set{ _MES = value; }
		}
		
		public string DESCRIPCION {
			get{ return _DESCRIPCION; }
			set{ _DESCRIPCION = value; }
		}
		
		public DateTime FECHA_PUBLICACION {
			get{ return _FECHA_PUBLICACION; }
			set{ _FECHA_PUBLICACION = value; }
		}
		
		public string NOTAS {
			get{ return _NOTAS; }
			set{ _NOTAS = value; }
		}
		
        #endregion
        #region [ Inicio Zona de Metodos y funciones ]

        public Nomina()
        {
            Init();
        }

		/// <summary>
		/// These defaults double as the null markers: 0 for COD_CONDUCTOR and DateTime.MinValue for
		/// FECHA_PUBLICACION.
		/// </summary>
		private void Init(){
			_COD_EMPRESA = 0;
			_COD_NOMINA = 0;
			_COD_CONDUCTOR = 0;
			_ANO = 0;
			_MES = 0;
			_DESCRIPCION = String.Empty;
			_FECHA_PUBLICACION = DateTime.MinValue;
			_NOTAS = String.Empty;
		}
		
		/// <summary>
		/// Overwrites any COD_NOMINA the caller set before running the INSERT.
		/// </summary>
		public int Insert(){
			String sQuery;
			int iRta;
			ListaParamsProc rsParametros = new ListaParamsProc();
			ConsultaNomina rnConsulta=new ConsultaNomina();
            // Giving the query object the same TRANS makes the id lookup run in the same
            // transaction as the insert that follows.
            rnConsulta.TRANS = TRANS;
            // If RecuperaId returns 12 for this COD_EMPRESA, the new record gets COD_NOMINA 13,
            // and the property keeps that value after the call.
            COD_NOMINA = rnConsulta.RecuperaId(COD_EMPRESA) + 1;
            sQuery = "INSERT INTO NOMINA(ID_COMPANY, COD_EMPRESA, COD_NOMINA, COD_CONDUCTOR, ANO, MES, DESCRIPCION, FECHA_PUBLICACION, NOTAS) VALUES(@ID_COMPANY, @COD_EMPRESA, @COD_NOMINA, @COD_CONDUCTOR, @ANO, @MES, @DESCRIPCION, @FECHA_PUBLICACION, @NOTAS);";
			// The company comes from Globals, so the record is written under whichever company is
			// current globally.
			rsParametros.Add("ID_COMPANY"               , SqlDbType.Int 	, Globals.ID_COMPANY);
			rsParametros.Add("COD_EMPRESA"              , SqlDbType.Int 	, COD_EMPRESA);
			rsParametros.Add("COD_NOMINA"               , SqlDbType.Int 	, COD_NOMINA);
			// A driver code of 0 is sent as NULL.
			if (COD_CONDUCTOR!=0) rsParametros.Add("COD_CONDUCTOR"           , SqlDbType.Int 	, COD_CONDUCTOR);
			else rsParametros.Add("COD_CONDUCTOR"           , SqlDbType.Int 	, DBNull.Value);
			rsParametros.Add("ANO"                      , SqlDbType.Int 	, ANO);
			rsParametros.Add("MES"                      , SqlDbType.Int 	, MES);
			rsParametros.Add("DESCRIPCION"              , SqlDbType.VarChar, DESCRIPCION);
			// DateTime.MinValue is sent as NULL, so an unset publication date stores no date.
			if (FECHA_PUBLICACION == DateTime.MinValue)rsParametros.Add("FECHA_PUBLICACION"        , SqlDbType.DateTime, DBNull.Value);
			else rsParametros.Add("FECHA_PUBLICACION"        , SqlDbType.DateTime, FECHA_PUBLICACION);
			// DESCRIPCION and NOTAS are sent as given; Init makes them empty strings, not NULL.
			rsParametros.Add("NOTAS"                    , SqlDbType.VarChar, NOTAS);
            iRta = InterfaceSQL.EjecutarComandoSQL(sQuery, rsParametros, TRANS);
			return iRta;
		}

		public int Update(){
			String sQuery;
			int iRta;
			ListaParamsProc rsParametros = new ListaParamsProc();
			// Rewrites every column of the record matched by the three key values; since the keys
			// are set to themselves, only the data columns can change, and COD_NOMINA must already
			// hold the code from Insert or LlenaDatos.
			sQuery = "UPDATE NOMINA SET ID_COMPANY=@ID_COMPANY, COD_EMPRESA=@COD_EMPRESA, COD_NOMINA=@COD_NOMINA, COD_CONDUCTOR=@COD_CONDUCTOR, ANO=@ANO, MES=@MES, DESCRIPCION=@DESCRIPCION, FECHA_PUBLICACION=@FECHA_PUBLICACION, NOTAS=@NOTAS WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_NOMINA=@COD_NOMINA;";
			rsParametros.Add("ID_COMPANY"               , SqlDbType.Int 	, Globals.ID_COMPANY);
			rsParametros.Add("COD_EMPRESA"              , SqlDbType.Int 	, COD_EMPRESA);
			rsParametros.Add("COD_NOMINA"               , SqlDbType.Int 	, COD_NOMINA);
			if (COD_CONDUCTOR!=0) rsParametros.Add("COD_CONDUCTOR"           , SqlDbType.Int 	, COD_CONDUCTOR);
			else rsParametros.Add("COD_CONDUCTOR"           , SqlDbType.Int 	, DBNull.Value);
			rsParametros.Add("ANO"                      , SqlDbType.Int 	, ANO);
			rsParametros.Add("MES"                      , SqlDbType.Int 	, MES);
			rsParametros.Add("DESCRIPCION"              , SqlDbType.VarChar, DESCRIPCION);
			if (FECHA_PUBLICACION == DateTime.MinValue)rsParametros.Add("FECHA_PUBLICACION"        , SqlDbType.DateTime, DBNull.Value);
			else rsParametros.Add("FECHA_PUBLICACION"        , SqlDbType.DateTime, FECHA_PUBLICACION);
			rsParametros.Add("NOTAS"                    , SqlDbType.VarChar, NOTAS);
            iRta = InterfaceSQL.EjecutarComandoSQL(sQuery, rsParametros, TRANS);
			return iRta;
		}
		
		public int Delete(){
			String sQuery;
			int iRta;
			ListaParamsProc rsParametros = new ListaParamsProc();
			// Deletes the record matched by Globals.ID_COMPANY, COD_EMPRESA and COD_NOMINA; the
			// other properties play no part.
			sQuery = "DELETE FROM NOMINA WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_NOMINA=@COD_NOMINA;";
			rsParametros.Add("ID_COMPANY"               , SqlDbType.Int 	, Globals.ID_COMPANY);
			rsParametros.Add("COD_EMPRESA"              , SqlDbType.Int 	, COD_EMPRESA);
			rsParametros.Add("COD_NOMINA"               , SqlDbType.Int 	, COD_NOMINA);
            iRta = InterfaceSQL.EjecutarComandoSQL(sQuery, rsParametros, TRANS);
			return iRta;
		}


		
		/// <summary>
		/// Copies only columns present in the row's table whose values are non-empty as strings;
		/// NULLs and empty text leave the current values, so an object reused for another record
		/// can keep the previous record's values. ID_COMPANY is not read.
		/// </summary>
		public void LlenaDatos(DataRow dr){
			if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
			if (dr.Table.Columns.IndexOf("COD_NOMINA") != -1) if (dr["COD_NOMINA"].ToString().Length > 0) COD_NOMINA = Convert.ToInt32(dr["COD_NOMINA"]);
			if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1) if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
			if (dr.Table.Columns.IndexOf("ANO") != -1) if (dr["ANO"].ToString().Length > 0) ANO = Convert.ToInt32(dr["ANO"]);
			if (dr.Table.Columns.IndexOf("MES") != -1) if (dr["MES"].ToString().Length > 0) MES = Convert.ToInt32(dr["MES"]);
			if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
			if (dr.Table.Columns.IndexOf("FECHA_PUBLICACION") != -1) if (dr["FECHA_PUBLICACION"].ToString().Length > 0) FECHA_PUBLICACION = Convert.ToDateTime(dr["FECHA_PUBLICACION"]);
			if (dr.Table.Columns.IndexOf("NOTAS") != -1) if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]);
		}
		
        #endregion

    }
}
