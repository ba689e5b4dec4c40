/*
 * Represents one route assigned to an enruta in ENRUTA_RUTAS, with a colour code, and writes such
 * assignments. Insert, Update and Delete all run in the inherited TRANS and always use
 * Globals.ID_COMPANY instead of the ID_COMPANY property. AnadirRutas adds a batch of route codes
 * to an enruta in one transaction. It shares that transaction with a ConsultaEnRutaRutas checker
 * and with a fresh EnRutaRutas for each new row, so existing assignments are skipped and the whole
 * batch commits or rolls back together.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Capa_Negocio
{
    public class EnRutaRutas:ObjetoTransaccional
    {
        #region "Atributos"
        private string _sOrigenError;

        private int _ID_COMPANY;
        private int _COD_ENRUTA;
        private int _COD_SERV_RUTA;
        private int _COD_COLOR_ENRUTA;
        #endregion

        #region "Propiedades"
        
        #endregion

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

        public int COD_SERV_RUTA
        {
            get { return _COD_SERV_RUTA; }
            set { _COD_SERV_RUTA = value; }
        }

        public int COD_COLOR_ENRUTA
        {
            get { return _COD_COLOR_ENRUTA; }
            set { _COD_COLOR_ENRUTA = value; }
        }

        #region "Constructor"
        public EnRutaRutas()
        {
            Init();
        }
        #endregion

        #region "Metodos"
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_ENRUTA = 0;
            _COD_SERV_RUTA = 0;
            COD_COLOR_ENRUTA = 0;
        }

        public int Insert()
        {
            string sSQL;
            int id;

            ListaParamsProc listaParamsProc = new ListaParamsProc();

            sSQL = "INSERT INTO ENRUTA_RUTAS(ID_COMPANY, COD_ENRUTA, COD_SERV_RUTA, COD_COLOR_ENRUTA) " +
                "VALUES(@ID_COMPANY, @COD_ENRUTA, @COD_SERV_RUTA, @COD_COLOR_ENRUTA);";

            listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParamsProc.Add("COD_ENRUTA", SqlDbType.Int, COD_ENRUTA);
            listaParamsProc.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            listaParamsProc.Add("COD_COLOR_ENRUTA", SqlDbType.Int, COD_COLOR_ENRUTA);

            id = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParamsProc, TRANS);

            return id;
        }

        public int Update()
        {
            string sSQL;
            int id;

            ListaParamsProc listaParamsProc = new ListaParamsProc();

            // The key columns appear in WHERE and in SET with the same values, so only
            // COD_COLOR_ENRUTA actually changes.
            sSQL = "UPDATE ENRUTA_RUTAS SET ID_COMPANY=@ID_COMPANY, COD_ENRUTA=@COD_ENRUTA, COD_SERV_RUTA=@COD_SERV_RUTA, COD_COLOR_ENRUTA=@COD_COLOR_ENRUTA " +
                "WHERE ID_COMPANY=@ID_COMPANY AND COD_ENRUTA=@COD_ENRUTA AND COD_SERV_RUTA=@COD_SERV_RUTA;";

            listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParamsProc.Add("COD_ENRUTA", SqlDbType.Int, COD_ENRUTA);
            listaParamsProc.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            listaParamsProc.Add("COD_COLOR_ENRUTA", SqlDbType.Int, COD_COLOR_ENRUTA);

            id = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParamsProc, TRANS);

            return id;
        }

        public int Delete()
        {
            string sSQL;
            int id;

            ListaParamsProc listaParamsProc = new ListaParamsProc();

            sSQL = "DELETE FROM ENRUTA_RUTAS WHERE ID_COMPANY=@ID_COMPANY AND COD_ENRUTA=@COD_ENRUTA AND COD_SERV_RUTA=@COD_SERV_RUTA;";

            listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParamsProc.Add("COD_ENRUTA", SqlDbType.Int, COD_ENRUTA);
            listaParamsProc.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);

            id = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParamsProc, TRANS);

            return id;
        }

        /// <summary>
        /// A column missing from the row, or holding an empty or NULL value, leaves the matching
        /// property unchanged.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

            if (dr.Table.Columns.IndexOf("COD_ENRUTA") != -1)
                if (dr["COD_ENRUTA"].ToString().Length > 0)
                    COD_ENRUTA = Convert.ToInt32(dr["COD_ENRUTA"]);

            if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1)
                if (dr["COD_SERV_RUTA"].ToString().Length > 0)
                    COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);

            if (dr.Table.Columns.IndexOf("COD_COLOR_ENRUTA") != -1)
                if (dr["COD_COLOR_ENRUTA"].ToString().Length > 0)
                    COD_COLOR_ENRUTA = Convert.ToInt32(dr["COD_COLOR_ENRUTA"]);
        }

        /// <summary>
        /// Adds each route code not yet assigned to CodEnRuta and returns true after commit,
        /// leaving this instance's own fields untouched. Each new row gets COD_COLOR_ENRUTA 0, the
        /// value Init sets. An insert not returning 1 rolls everything back and returns false, and
        /// any exception rolls back and is rethrown. Because the existence check shares the
        /// transaction, a code repeated in the list is inserted once: with list {7, 7}, the first 7
        /// is inserted and the second check sees it and skips it. An empty list commits an empty
        /// transaction and returns true.
        /// </summary>
        public bool AnadirRutas(int CodEnRuta, List<int> CodsServRuta)
        {
            // Creo una transacción de manera individual que es la que utilizaré para todas.
            SqlTransaction trans = InterfaceSQL.AbrirTransaccion();
            // Becomes true when any insert returns a value other than 1. It is checked only after
            // the loop, so the remaining codes are still tried first.
            bool error = false;

            ConsultaEnRutaRutas con = new ConsultaEnRutaRutas();
            // The checker must use the same transaction so it sees rows inserted earlier in this
            // loop.
            con.TRANS = trans;

            // Recorro la lista añadiendo las sueltas, es decir, saltándose las que ya estén en la tabla
            try
            {
            foreach(int CodServRuta in CodsServRuta)
            {
                if (!con.Existe(CodEnRuta, CodServRuta))
                {
                    EnRutaRutas enr = new EnRutaRutas();
                    // Each insert joins the shared transaction, so a later failure can undo it.
                    enr.TRANS = trans;
                    enr.COD_ENRUTA = CodEnRuta;
                    enr.COD_SERV_RUTA = CodServRuta;
                    int reg = enr.Insert();
                    if (reg != 1)
                        error = true;
                }
            }
            }
            catch
            {
                InterfaceSQL.RollbackTransaccion(trans);
                throw;
            }
            if (error)
            {
                InterfaceSQL.RollbackTransaccion(trans);
                return false;
            }

            InterfaceSQL.CommitTransaccion(trans);            

            return true;
        }
        #endregion
    }
}
