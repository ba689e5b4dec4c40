/*
 * Maps one row of table SERVICIO_ESTADO_SERV_DISCRE, keyed by company, the two codes and
 * SERIE_FACT, onto four properties. A caller fills the properties, by hand or from a DataRow
 * through LlenaDatos, then calls Insert, Update or Delete. Each builds a parameterized statement,
 * passes it with a ListaParamsProc to InterfaceSQL.EjecutarComandoSQL, and returns that call's
 * integer result. The company value sent in every statement is read from Globals.ID_COMPANY at
 * call time, not from the ID_COMPANY property.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio {
    public class ServicioEstadoServDiscre {       
        private string _sOrigenError;
        private int _ID_COMPANY;
        private int _COD_SERVICIO_ESTADO;
        private int _COD_SERV_DISCRE;
        private string _SERIE_FACT;

        public int ID_COMPANY {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        public int COD_SERVICIO_ESTADO {
            get { return _COD_SERVICIO_ESTADO; }
            set { _COD_SERVICIO_ESTADO = value; }
        }

        public int COD_SERV_DISCRE {
            get { return _COD_SERV_DISCRE; }
            set { _COD_SERV_DISCRE = value; }
        }

        public string SERIE_FACT {
            get { return _SERIE_FACT; }
            set { _SERIE_FACT = value; }
        }

        #region CONSTRUCTORS
        public ServicioEstadoServDiscre() {            
            Init();
        }

        /// <summary>
        /// Defaults are the global company, both codes 0 and an empty series; LlenaDatos leaves
        /// these in place for any column it skips.
        /// </summary>
        private void Init() {
            _ID_COMPANY = Globals.ID_COMPANY;
            _COD_SERVICIO_ESTADO = 0;
            _COD_SERV_DISCRE = 0;
            _SERIE_FACT = string.Empty;
        }
        #endregion

        #region METHODS
        public int Insert() {
            string sQarySql;
            int iRet;
            ListaParamsProc oLstParametrs = new ListaParamsProc();

            sQarySql = "INSERT INTO SERVICIO_ESTADO_SERV_DISCRE(ID_COMPANY, COD_SERVICIO_ESTADO, COD_SERV_DISCRE, SERIE_FACT) ";
            sQarySql = sQarySql + "VALUES(@ID_COMPANY, @COD_SERVICIO_ESTADO, @COD_SERV_DISCRE, @SERIE_FACT);";

            // The global company is read here, so a different value placed in the ID_COMPANY
            // property, or loaded by LlenaDatos, is not what gets written.
            oLstParametrs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLstParametrs.Add("COD_SERVICIO_ESTADO", SqlDbType.Int, COD_SERVICIO_ESTADO);
            oLstParametrs.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            oLstParametrs.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);

            iRet = InterfaceSQL.EjecutarComandoSQL(sQarySql, oLstParametrs);
            return iRet;
        }

        public int Update() {
            string sQarySql;
            int iRet;
            ListaParamsProc oLstParametrs = new ListaParamsProc();

            sQarySql = "UPDATE SERVICIO_ESTADO_SERV_DISCRE SET ";
            sQarySql = sQarySql + "ID_COMPANY=@ID_COMPANY, COD_SERVICIO_ESTADO=@COD_SERVICIO_ESTADO, COD_SERV_DISCRE=@COD_SERV_DISCRE, SERIE_FACT=@SERIE_FACT ";
            // The WHERE clause reuses the same four parameters as SET, so the row is located by
            // the values the properties hold at call time.
            sQarySql = sQarySql + "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERVICIO_ESTADO=@COD_SERVICIO_ESTADO AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;";

            oLstParametrs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLstParametrs.Add("COD_SERVICIO_ESTADO", SqlDbType.Int, COD_SERVICIO_ESTADO);
            oLstParametrs.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            oLstParametrs.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);

            iRet = InterfaceSQL.EjecutarComandoSQL(sQarySql, oLstParametrs);
            return iRet;
        }

        public int Delete() {
            string sQarySql;
            int iRet;
            ListaParamsProc oLstParametrs = new ListaParamsProc();

            // All four columns must match for a row to be removed; with the default empty
            // SERIE_FACT, only rows whose series is stored as an empty string match, not rows
            // holding NULL.
            sQarySql = "DELETE FROM SERVICIO_ESTADO_SERV_DISCRE WHERE ID_COMPANY=@ID_COMPANY AND COD_SERVICIO_ESTADO=@COD_SERVICIO_ESTADO AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;";

            oLstParametrs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLstParametrs.Add("COD_SERVICIO_ESTADO", SqlDbType.Int, COD_SERVICIO_ESTADO);
            oLstParametrs.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            oLstParametrs.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);

            iRet = InterfaceSQL.EjecutarComandoSQL(sQarySql, oLstParametrs);
            return iRet;
        }

        public void LlenaDatos(DataRow dr)
        {
            // Each property is set only if the row's table has that column and the value's text
            // form is non-empty; DBNull converts to an empty string, so a NULL column keeps the
            // earlier value. For example, SERIE_FACT NULL keeps string.Empty from Init, while
            // COD_SERV_DISCRE 7 sets 7. Convert.ToInt32 throws on non-numeric text.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_SERVICIO_ESTADO") != -1) if (dr["COD_SERVICIO_ESTADO"].ToString().Length > 0) COD_SERVICIO_ESTADO = Convert.ToInt32(dr["COD_SERVICIO_ESTADO"]);
            if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1) if (dr["COD_SERV_DISCRE"].ToString().Length > 0) COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1) if (dr["SERIE_FACT"].ToString().Length > 0) SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
        }
        #endregion        
    }
}
