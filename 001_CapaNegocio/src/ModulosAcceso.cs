/*
 * Holds one MODULOS_ACCESO row (module, company and expiry date) and writes it back through
 * InterfaceSQL.EjecutarComandoSQL on Globals.sqlConnAuth. ID_MODULO and ID_COMPANY together
 * identify the row in Update and Delete. DateTime.MinValue stands for a null expiry when writing,
 * and LlenaDatos keeps that meaning when reading by leaving the field untouched.
 */
using Microsoft.SqlServer.Server;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace Capa_Negocio
{
    public class ModulosAcceso
    {
        #region [ Inicio Zona de Variables ]
        
        private string				_sOrigenError;
		private int                 _ID_MODULO;
		private int                 _ID_COMPANY;
		/// <summary>
		/// DateTime.MinValue here means no expiry date; Insert and Update send it as database NULL.
		/// </summary>
		private DateTime            _FECHA_EXPIRACION;
        
        #endregion
        #region [ Inicio Zona de Accesos a Variables ]
		
		public int ID_MODULO {
			get{ return _ID_MODULO; }
			set{ _ID_MODULO = value; }
		}
		
		public int ID_COMPANY {
			get{ return _ID_COMPANY; }
			set{ _ID_COMPANY = value; }
		}
		
		public DateTime FECHA_EXPIRACION {
			get{ return _FECHA_EXPIRACION; }
			set{ _FECHA_EXPIRACION = value; }
		}
        #endregion
		
        #region [ Inicio Zona de Metodos y funciones ]

        public ModulosAcceso()
        {
            Init();
        }

		private void Init(){
			_ID_MODULO = 0;
			_ID_COMPANY = 0;
			_FECHA_EXPIRACION = DateTime.MinValue;
		}
		
		/// <summary>
		/// Sends the three properties as a new row and returns the result of EjecutarComandoSQL.
		/// </summary>
		public int Insert(){
			String sQuery;
			int iRta;
			ListaParamsProc rsParametros = new ListaParamsProc();
            sQuery = "INSERT INTO MODULOS_ACCESO(ID_MODULO, ID_COMPANY, FECHA_EXPIRACION) VALUES(@ID_MODULO, @ID_COMPANY, @FECHA_EXPIRACION);";
			rsParametros.Add("ID_MODULO"                , SqlDbType.Int 	, ID_MODULO);
			rsParametros.Add("ID_COMPANY"               , SqlDbType.Int 	, ID_COMPANY);
			if (FECHA_EXPIRACION == DateTime.MinValue)rsParametros.Add("FECHA_EXPIRACION"           , SqlDbType.Date	, DBNull.Value);
			else rsParametros.Add("FECHA_EXPIRACION"           , SqlDbType.Date	, FECHA_EXPIRACION);
            iRta = InterfaceSQL.EjecutarComandoSQL(sQuery, rsParametros, Globals.sqlConnAuth, false);
			return iRta;
		}
		
		public int Update(){
			String sQuery;
			int iRta;
			ListaParamsProc rsParametros = new ListaParamsProc();
			// The key columns are set to the same values the WHERE clause matches on, so Update
			// only changes FECHA_EXPIRACION; moving a row to another module or company needs
			// Delete then Insert.
			sQuery = "UPDATE MODULOS_ACCESO SET ID_MODULO=@ID_MODULO, ID_COMPANY=@ID_COMPANY, FECHA_EXPIRACION=@FECHA_EXPIRACION WHERE ID_MODULO=@ID_MODULO AND ID_COMPANY=@ID_COMPANY;";
			rsParametros.Add("ID_MODULO"                , SqlDbType.Int 	, ID_MODULO);
			rsParametros.Add("ID_COMPANY"               , SqlDbType.Int 	, ID_COMPANY);
			if (FECHA_EXPIRACION == DateTime.MinValue)rsParametros.Add("FECHA_EXPIRACION"           , SqlDbType.Date	, DBNull.Value);
			else rsParametros.Add("FECHA_EXPIRACION"           , SqlDbType.Date	, FECHA_EXPIRACION);
            iRta = InterfaceSQL.EjecutarComandoSQL(sQuery, rsParametros, Globals.sqlConnAuth, false);
			return iRta;
		}
		
		/// <summary>
		/// Only the two key properties are sent; the expiry date plays no part.
		/// </summary>
		public int Delete(){
			String sQuery;
			int iRta;
			ListaParamsProc rsParametros = new ListaParamsProc();
			sQuery = "DELETE FROM MODULOS_ACCESO WHERE ID_MODULO=@ID_MODULO AND ID_COMPANY=@ID_COMPANY;";
			rsParametros.Add("ID_MODULO"                , SqlDbType.Int 	, ID_MODULO);
			rsParametros.Add("ID_COMPANY"               , SqlDbType.Int 	, ID_COMPANY);
            iRta = InterfaceSQL.EjecutarComandoSQL(sQuery, rsParametros, Globals.sqlConnAuth, false);
			return iRta;
		}
		
		/// <summary>
		/// Copies each of the three columns only when the row's table has it and its value is
		/// non-empty as a string, so a DBNull leaves the property as it was; on a fresh object a
		/// null expiry stays DateTime.MinValue.
		/// </summary>
		public void LlenaDatos(DataRow dr){
			if (dr.Table.Columns.IndexOf("ID_MODULO") != -1) if (dr["ID_MODULO"].ToString().Length > 0) ID_MODULO = Convert.ToInt32(dr["ID_MODULO"]);
			if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
			if (dr.Table.Columns.IndexOf("FECHA_EXPIRACION") != -1) if (dr["FECHA_EXPIRACION"].ToString().Length > 0) FECHA_EXPIRACION = Convert.ToDateTime(dr["FECHA_EXPIRACION"]);
		}
		
        #endregion
    }
}
