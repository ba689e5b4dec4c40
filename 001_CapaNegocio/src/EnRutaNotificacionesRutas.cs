/*
 * Represents one link between an enruta notification and a route in ENRUTA_NOTIFICACIONES_RUTAS,
 * and writes such links. InsertRutas is the main path: it opens a transaction into the inherited
 * TRANS, deletes every route of the notification through DeleteAllRutas, inserts one row per route
 * code through Insert, and commits only if every step reported success. Insert and DeleteAllRutas
 * use TRANS, while Update and Delete run without it. All commands take the company from
 * Globals.ID_COMPANY, not from the ID_COMPANY property, which only LlenaDatos fills.
 */
using System;
using System.Data;
using System.Collections.Generic;


namespace Capa_Negocio
{
    public class EnRutaNotificacionesRutas:ObjetoTransaccional
    {
        #region "Atributos"
        private string _sOrigenError;

        private int _ID_COMPANY;
        private int _COD_ENRUTA;
        private int _COD_NOTIFICACION;
        private int _COD_SERV_RUTA;
        #endregion

        #region "Propiedades"
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        public int COD_ENRUTA
        {
            get { return _COD_ENRUTA; }
            set { _COD_ENRUTA = value; }
        }

        public int COD_NOTIFICACION
        {
            get { return _COD_NOTIFICACION; }
            set { _COD_NOTIFICACION = value; }
        }

        public int COD_SERV_RUTA
        {
            get { return _COD_SERV_RUTA; }
            set { _COD_SERV_RUTA = value; }
        }


        #endregion

        #region "Constructor"
        public EnRutaNotificacionesRutas()
        {
            Init();
        }
        #endregion

        #region "Metodos"
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_ENRUTA = 0;
            _COD_NOTIFICACION = 0;
            _COD_SERV_RUTA = 0;
        }

        public int Insert()
        {
            string sSQL;
            int id;

            ListaParamsProc listaParamsProc = new ListaParamsProc();

            sSQL = "INSERT INTO ENRUTA_NOTIFICACIONES_RUTAS(ID_COMPANY, COD_ENRUTA, COD_NOTIFICACION, COD_SERV_RUTA) " +
                "VALUES(@ID_COMPANY, @COD_ENRUTA, @COD_NOTIFICACION, @COD_SERV_RUTA);";

            listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParamsProc.Add("COD_ENRUTA", SqlDbType.Int, COD_ENRUTA);
            listaParamsProc.Add("COD_NOTIFICACION", SqlDbType.Int, COD_NOTIFICACION);
            listaParamsProc.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);

            id = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParamsProc, TRANS);

            return id;
        }

        public int Update()
        {
            string sSQL;
            int id;

            ListaParamsProc listaParamsProc = new ListaParamsProc();

            // WHERE does not include COD_SERV_RUTA, so every row of this enruta and notification
            // receives the same COD_SERV_RUTA.
            sSQL = "UPDATE ENRUTA_NOTIFICACIONES_RUTAS SET ID_COMPANY=@ID_COMPANY, COD_ENRUTA=@COD_ENRUTA, COD_NOTIFICACION=@COD_NOTIFICACION, COD_SERV_RUTA=@COD_SERV_RUTA " +
                "WHERE ID_COMPANY=@ID_COMPANY AND COD_ENRUTA=@COD_ENRUTA AND COD_NOTIFICACION=@COD_NOTIFICACION;";

            listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParamsProc.Add("COD_ENRUTA", SqlDbType.Int, COD_ENRUTA);
            listaParamsProc.Add("COD_NOTIFICACION", SqlDbType.Int, COD_NOTIFICACION);
            listaParamsProc.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);

            id = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParamsProc);

            return id;
        }

        /// <summary>
        /// Matches on enruta and notification only, so it removes all route links of the
        /// notification. These are the same rows DeleteAllRutas removes, but here the delete runs
        /// outside any transaction.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int id;

            ListaParamsProc listaParamsProc = new ListaParamsProc();

            sSQL = "DELETE FROM ENRUTA_NOTIFICACIONES_RUTAS WHERE ID_COMPANY=@ID_COMPANY AND COD_ENRUTA=@COD_ENRUTA AND COD_NOTIFICACION=@COD_NOTIFICACION;";

            listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParamsProc.Add("COD_ENRUTA", SqlDbType.Int, COD_ENRUTA);
            listaParamsProc.Add("COD_NOTIFICACION", SqlDbType.Int, COD_NOTIFICACION);

            id = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParamsProc);

            return id;
        }

        /// <summary>
        /// Copies only columns that are present and non-empty; a NULL column leaves its property at
        /// its current value.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

            if (dr.Table.Columns.IndexOf("COD_ENRUTA") != -1)
                if (dr["COD_ENRUTA"].ToString().Length > 0)
                    COD_ENRUTA = Convert.ToInt32(dr["COD_ENRUTA"]);

            if (dr.Table.Columns.IndexOf("COD_NOTIFICACION") != -1)
                if (dr["COD_NOTIFICACION"].ToString().Length > 0)
                    COD_NOTIFICACION = Convert.ToInt32(dr["COD_NOTIFICACION"]);

            if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1)
                if (dr["COD_SERV_RUTA"].ToString().Length > 0)
                    COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
        }

        /// <summary>
        /// Replaces the route set of the notification in COD_ENRUTA and COD_NOTIFICACION, which
        /// must be set first, with the given route codes. bError stays true while every step
        /// succeeds; a negative delete result or an insert not returning 1 turns it false, which
        /// leads to rollback and a false return. Deleting zero rows is accepted, so a first
        /// assignment works, and an empty list clears all links and commits. Example: existing
        /// links {10, 11} and list {11, 12} give a 2-row delete, two inserts returning 1 each, a
        /// commit, and links {11, 12}.
        /// </summary>
        public bool InsertRutas(List<int> ListCodServRuta)
        {
            TRANS = InterfaceSQL.AbrirTransaccion();            
            bool bError = true;

            // Borro todas las rutas asignadas a la notificación
            int regs = DeleteAllRutas();
            if(regs<0) bError = false;

            // Inserto todas las nuevas
            foreach (int CodServRuta in ListCodServRuta)
            {
                // Reuses this object for each insert, so COD_SERV_RUTA is left holding the last
                // code in the list.
                COD_SERV_RUTA = CodServRuta;
                int reg = Insert();
                if (reg != 1)
                    bError = false;
            }
            if (bError)
            {
                InterfaceSQL.CommitTransaccion(TRANS);
                return true;
            }
            else
            {
                InterfaceSQL.RollbackTransaccion(TRANS);
                return false;
            }
        }

        /// <summary>
        /// Runs in TRANS, so the delete is undone along with the inserts when InsertRutas rolls
        /// back.
        /// </summary>
        private int DeleteAllRutas()
        {
            string sSQL;
            int id;

            ListaParamsProc listaParamsProc = new ListaParamsProc();

            sSQL = "DELETE FROM ENRUTA_NOTIFICACIONES_RUTAS WHERE ID_COMPANY=@ID_COMPANY AND COD_ENRUTA=@COD_ENRUTA AND COD_NOTIFICACION=@COD_NOTIFICACION;";

            listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParamsProc.Add("COD_ENRUTA", SqlDbType.Int, COD_ENRUTA);
            listaParamsProc.Add("COD_NOTIFICACION", SqlDbType.Int, COD_NOTIFICACION);

            id = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParamsProc, TRANS);

            return id;
        }

        #endregion
    }
}
