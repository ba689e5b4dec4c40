/*
 * Handles the notification tokens registered per conductor in CONDUCTOR_TOKEN_NOTIFICACION, each
 * identified by company, conductor code and token code. ConductorTokenNotificacion holds one
 * record and can delete it. ConsultaConductorTokenNotificacion reads records joined with CONDUCTOR
 * to add the conductor's name, and turns rows into objects through LlenaDatos. Both classes derive
 * from ObjetoTransaccional and pass its TRANS to every InterfaceSQL call, so the caller sets up
 * TRANS before calling.
 */
using System;
using System.Collections.Generic;
using System.Data;
namespace Capa_Negocio
{
    public class ConductorTokenNotificacion : ObjetoTransaccional
    {

        private int _COD_CONDUCTOR;
      
        private int _COD_TOKEN_NOTIFICACION;
      
        private DateTime _FECHA_HORA_REGISTRO;
      
        private string _ORIGEN;
      
        private string _TOKEN;
      
        public int COD_CONDUCTOR
        {
            get { return _COD_CONDUCTOR; }
            set { _COD_CONDUCTOR = value; }
        }
      
        public int COD_TOKEN_NOTIFICACION
        {
            get { return _COD_TOKEN_NOTIFICACION; }
            set { _COD_TOKEN_NOTIFICACION = value; }
        }
      
        public DateTime FECHA_HORA_REGISTRO
        {
            get { return _FECHA_HORA_REGISTRO; }
            set { _FECHA_HORA_REGISTRO = value; }
        }
      
        public string ORIGEN
        {
            get { return _ORIGEN; }
            set { _ORIGEN = value; }
        }
      
        public string TOKEN
        {
            get { return _TOKEN; }
            set { _TOKEN = value; }
        }

        public ConductorTokenNotificacion()
        {
            Init();
        }
        /// <summary>
        /// FECHA_HORA_REGISTRO starts at DateTime.MinValue and keeps it when the loaded column is
        /// NULL.
        /// </summary>
        private void Init()
        {
                    
			_COD_CONDUCTOR = 0;
			_COD_TOKEN_NOTIFICACION = 0;
			_FECHA_HORA_REGISTRO = DateTime.MinValue;
			_ORIGEN = string.Empty;
			_TOKEN = string.Empty;
                    
        }


        /// <summary>
        /// Matches on all three identifiers, so both COD_CONDUCTOR and COD_TOKEN_NOTIFICACION must
        /// be set. With both left at 0, the statement targets conductor 0 and token 0.
        /// </summary>
        public int Delete()
        {
            string sSQL;
			int	iReturn;

            ListaParamsProc ListaParam = new ListaParamsProc();

            sSQL = "DELETE FROM CONDUCTOR_TOKEN_NOTIFICACION WHERE " +
                "ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_TOKEN_NOTIFICACION=@COD_TOKEN_NOTIFICACION;";


            ListaParam.Add("ID_COMPANY",SqlDbType.Int,Globals.ID_COMPANY);
                        
            ListaParam.Add("COD_CONDUCTOR",SqlDbType.Int,COD_CONDUCTOR);
			                        
            ListaParam.Add("COD_TOKEN_NOTIFICACION",SqlDbType.Int,COD_TOKEN_NOTIFICACION);
			
			iReturn = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParam, TRANS);
			                
			return iReturn;
        }


        /// <summary>
        /// A column is copied only when it is present and its text is non-empty. The query's
        /// CONDUCTOR name column has no matching property and is ignored.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
							if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1) { if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]); }
							if (dr.Table.Columns.IndexOf("COD_TOKEN_NOTIFICACION") != -1) { if (dr["COD_TOKEN_NOTIFICACION"].ToString().Length > 0) COD_TOKEN_NOTIFICACION = Convert.ToInt32(dr["COD_TOKEN_NOTIFICACION"]); }
							if (dr.Table.Columns.IndexOf("FECHA_HORA_REGISTRO") != -1) { if (dr["FECHA_HORA_REGISTRO"].ToString().Length > 0) FECHA_HORA_REGISTRO = Convert.ToDateTime(dr["FECHA_HORA_REGISTRO"]); }
							if (dr.Table.Columns.IndexOf("ORIGEN") != -1) { if (dr["ORIGEN"].ToString().Length > 0) ORIGEN = Convert.ToString(dr["ORIGEN"]); }
							if (dr.Table.Columns.IndexOf("TOKEN") != -1) { if (dr["TOKEN"].ToString().Length > 0) TOKEN = Convert.ToString(dr["TOKEN"]); }
        }
    }


    public class ConsultaConductorTokenNotificacion : ObjetoTransaccional
    {
        private string _sOrigenError;

        public ConsultaConductorTokenNotificacion()
        {
            Init();
        }
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        public DataTable ConsultaGrid()
        {
            DataTable dtReturn;
            ListaParamsProc ListaParam = new ListaParamsProc();
            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                // The LEFT JOIN keeps tokens that have no CONDUCTOR row for the company; for
                // those, CONDUCTOR comes back NULL. There is no ORDER BY, so row order is whatever
                // the database returns.
                string sSQL = "SELECT CTN.COD_CONDUCTOR, C.NOMBRE AS CONDUCTOR, CTN.COD_TOKEN_NOTIFICACION, CTN.FECHA_HORA_REGISTRO, CTN.ORIGEN, CTN.TOKEN " +
					"FROM CONDUCTOR_TOKEN_NOTIFICACION CTN LEFT JOIN CONDUCTOR C ON CTN.ID_COMPANY = C.ID_COMPANY AND CTN.COD_CONDUCTOR = C.COD_CONDUCTOR " +
					"WHERE CTN.ID_COMPANY=@ID_COMPANY ";
                dtReturn = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListaParam, TRANS);
            }
            catch (Exception error)
            {
                throw new Exception(_sOrigenError + error.Message);
            }
            return dtReturn;
        }
        /// <summary>
        /// Returns the single token selected by the company, the conductor and the token code,
        /// together with the conductor's name.
        /// </summary>
        public DataTable ConsultaFicha(int COD_CONDUCTOR,int COD_TOKEN_NOTIFICACION)
        {
            DataTable dtReturn;
            ListaParamsProc ListaParam = new ListaParamsProc();
            try
            {
                ListaParam.Add("ID_COMPANY",SqlDbType.Int, Globals.ID_COMPANY);
				string sSQL = "SELECT CTN.COD_CONDUCTOR, C.NOMBRE AS CONDUCTOR, CTN.COD_TOKEN_NOTIFICACION, CTN.FECHA_HORA_REGISTRO, CTN.ORIGEN, CTN.TOKEN " +
					"FROM CONDUCTOR_TOKEN_NOTIFICACION CTN LEFT JOIN CONDUCTOR C ON CTN.ID_COMPANY = C.ID_COMPANY AND CTN.COD_CONDUCTOR = C.COD_CONDUCTOR " +
					"WHERE CTN.ID_COMPANY=@ID_COMPANY AND CTN.COD_CONDUCTOR=@COD_CONDUCTOR AND CTN.COD_TOKEN_NOTIFICACION=@COD_TOKEN_NOTIFICACION;";

				ListaParam.Add("COD_CONDUCTOR",SqlDbType.Int, COD_CONDUCTOR);
				ListaParam.Add("COD_TOKEN_NOTIFICACION",SqlDbType.Int, COD_TOKEN_NOTIFICACION);

                dtReturn = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListaParam, TRANS);
            }
            catch (Exception error)
            {
                throw new Exception(_sOrigenError + error.Message);
            }
            return dtReturn;
        }
        /// <summary>
        /// Builds one ConductorTokenNotificacion per row of ConsultaGrid, in the order the rows
        /// arrive.
        /// </summary>
        public List<ConductorTokenNotificacion> CargarGrid()
        {
            ConductorTokenNotificacion fichaReturn;
            List<ConductorTokenNotificacion> fichaListReturn = new List<ConductorTokenNotificacion>();
            foreach (DataRow dr in ConsultaGrid().Rows) 
            {
                fichaReturn = new ConductorTokenNotificacion();
                fichaReturn.LlenaDatos(dr);
                fichaListReturn.Add(fichaReturn);
            }
            return fichaListReturn;
        }
        /// <summary>
        /// When no row matches, the returned object keeps its defaults: zero codes,
        /// DateTime.MinValue and empty strings.
        /// </summary>
        public ConductorTokenNotificacion CargarFicha(int COD_CONDUCTOR,int COD_TOKEN_NOTIFICACION)
        {
            ConductorTokenNotificacion fichaReturn = new ConductorTokenNotificacion();
            foreach (DataRow dr in ConsultaFicha(COD_CONDUCTOR, COD_TOKEN_NOTIFICACION).Rows)
            {
                fichaReturn.LlenaDatos(dr);
            }
            return fichaReturn;
        }
    }
}
