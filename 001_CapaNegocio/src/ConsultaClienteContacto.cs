/*
 * Reads the CLIENTE_CONTACTO table for the company held in Globals.ID_COMPANY and turns the rows
 * into DataTables, ClienteContacto objects, ids or yes/no answers. Each query method builds a
 * parameterised SQL string, fills a ListaParamsProc, and runs it through
 * InterfaceSQL.EjecutarConsultaSQL with the TRANS member, which this class uses but does not
 * declare. CargarGrid and CargarFicha sit on top of ConsultaGrid and ConsultaFicha and pass each
 * returned row to ClienteContacto.LlenaDatos. The other methods answer single questions: the
 * highest contact id, the contacts that can receive mail, whether a contact exists, and whether a
 * web user name is already taken.
 */
using System;
using System.Collections.Generic;

using System.Data;

namespace Capa_Negocio
{
    public class ConsultaClienteContacto : ObjetoTransaccional
    {
        public ConsultaClienteContacto() : base() { }

        /// <summary>
        /// Returns every column of every contact of one client in the current company, sorted by
        /// NOMBRE, and an empty table when the client has none.
        /// </summary>
        public DataTable ConsultaGrid(int COD_CLIENTE)
        {
            DataTable oDataTable;
            ListaParamsProc oListaParamsProc;
            string sQuery;

            oListaParamsProc = new ListaParamsProc();

            sQuery = "SELECT " +
                        "	* " +
                        "FROM " +
                        "	CLIENTE_CONTACTO " +
                        "WHERE " +
                        "	ID_COMPANY = @ID_COMPANY " +
                        "	AND COD_CLIENTE = @COD_CLIENTE " +
                        "ORDER BY " +
                        "	NOMBRE ";

            try
            {
                // Every query in this class filters on ID_COMPANY, so rows from other companies
                // are never returned.
                oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oListaParamsProc.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);

                oDataTable = InterfaceSQL.EjecutarConsultaSQL(sQuery,
                        oListaParamsProc, TRANS);
            }
            catch (Exception ex)
            {
                // The new exception carries only the original message text, so callers see a plain
                // Exception whatever the underlying error type was.
                throw new Exception(ex.Message);
            }

            return oDataTable;
        }

        /// <summary>
        /// Fetches the contact rows that match company, client and contact id together; CargarFicha
        /// is the caller that turns them into an object.
        /// </summary>
        public DataTable ConsultaFicha(int COD_CLIENTE, int ID_CONTACTO)
        {
            DataTable oDataTable;
            ListaParamsProc oListaParamsProc;
            string sQuery;

            oListaParamsProc = new ListaParamsProc();

            sQuery = "SELECT " +
                "	* " +
                "FROM " +
                "	CLIENTE_CONTACTO " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_CLIENTE = @COD_CLIENTE " +
                "	AND ID_CONTACTO = @ID_CONTACTO; ";

            try
            {
                oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oListaParamsProc.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
                oListaParamsProc.Add("ID_CONTACTO", SqlDbType.Int, ID_CONTACTO);

                oDataTable = InterfaceSQL.EjecutarConsultaSQL(sQuery,
                        oListaParamsProc, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return oDataTable;
        }

        /// <summary>
        /// Builds one ClienteContacto per row in the order ConsultaGrid returns them; a client with
        /// no contacts gives an empty list, not null.
        /// </summary>
        public List<ClienteContacto> CargarGrid(int COD_CLIENTE)
        {
            ClienteContacto _ClienteContacto;
            List<ClienteContacto> list = new List<ClienteContacto>();

            foreach (DataRow Fila in ConsultaGrid(COD_CLIENTE).Rows)
            {
                _ClienteContacto = new ClienteContacto();
                _ClienteContacto.LlenaDatos(Fila);
                list.Add(_ClienteContacto);
            }

            return list;
        }

        /// <summary>
        /// Always returns a new object, even when no row matches, so an unknown id gives an
        /// unfilled ClienteContacto rather than null. If several rows came back, each one would be
        /// passed in turn to the same object.
        /// </summary>
        public ClienteContacto CargarFicha(int COD_CLIENTE, int ID_CONTACTO) 
        {
            ClienteContacto _ClienteContacto = new ClienteContacto();

            foreach (DataRow Fila in ConsultaFicha(COD_CLIENTE, ID_CONTACTO).Rows)
            {
                _ClienteContacto.LlenaDatos(Fila);
            }

            return _ClienteContacto;
        }

        /// <summary>
        /// Returns the highest ID_CONTACTO across the whole company, not within one client, and 0
        /// when no value can be read.
        /// </summary>
        public int RecuperaId()
        {
            DataTable oDataTable;
            ListaParamsProc oListaParamsProc;
            string sQuery;

            oListaParamsProc = new ListaParamsProc();

            sQuery = "SELECT " +
                        "	MAX(ID_CONTACTO) as MAX_REG " +
                        "FROM " +
                        "	CLIENTE_CONTACTO " +
                        "WHERE " +
                        "	ID_COMPANY = @ID_COMPANY; ";

            try
            {
                oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                oDataTable = InterfaceSQL.EjecutarConsultaSQL(sQuery,
                    oListaParamsProc, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            // The loop returns on the first row, so the final return only runs if the query gives
            // back no rows at all.
            foreach (DataRow Fila in oDataTable.Rows)
            {
                // MAX over no rows gives one row holding NULL, which reads back as DBNull and
                // becomes an empty string here. Example: with no contacts the result is 0; with
                // contacts 3 and 7 it is 7.
                string MAX_REG = Fila["MAX_REG"].ToString();

                if (MAX_REG == string.Empty) return 0;

                return Convert.ToInt32(MAX_REG);
            }

            return 0;
        }

        /// <summary>
        /// Lists contacts that have a non-empty EMAIL and whose NO_ENVIOS_COMERCIALES is NULL or 0,
        /// joined to their client for its name. The columns come back as COD_CLIENTE, CLIENTE,
        /// NOMBRE and E_MAIL, sorted by client name and then contact name.
        /// </summary>
        public DataTable ConsultaEmails()
        {
            DataTable oDataTable;
            ListaParamsProc oListaParamsProc;
            string sQuery;

            oListaParamsProc = new ListaParamsProc();

            sQuery = "SELECT " +
                "	CLI.COD_CLIENTE, " +
                "	CLI.NOMBRE CLIENTE, " +
                "	CONT.NOMBRE, " +
                "	CONT.EMAIL E_MAIL " +
                "FROM " +
                "	CLIENTE_CONTACTO CONT " +
                "	JOIN CLIENTE CLI ON ( " +
                "		CONT.ID_COMPANY = CLI.ID_COMPANY " +
                "		AND CONT.COD_CLIENTE = CLI.COD_CLIENTE " +
                "	) " +
                "WHERE " +
                "	CONT.ID_COMPANY = @ID_COMPANY " +
                "	AND CONT.EMAIL IS NOT NULL " +
                "	AND CONT.EMAIL != '' " +
                "	AND ( " +
                "		CONT.NO_ENVIOS_COMERCIALES IS NULL " +
                "		OR CONT.NO_ENVIOS_COMERCIALES = 0 " +
                "	) " +
                "ORDER BY " +
                "	CLI.NOMBRE, " +
                "	CONT.NOMBRE; ";

            try
            {
                oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                oDataTable = InterfaceSQL.EjecutarConsultaSQL(sQuery,
                        oListaParamsProc, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return oDataTable;
        }


        /// <summary>
        /// True when at least one row matches the company, client and contact id.
        /// </summary>
        public bool Existe(int COD_CLIENTE, int ID_CONTACTO)
        {
            DataTable oDataTable;
            ListaParamsProc oListaParamsProc;
            string sQuery;

            oListaParamsProc = new ListaParamsProc();

            sQuery = "SELECT " +
                        "	COD_CLIENTE, " +
                        "	ID_CONTACTO " +
                        "FROM " +
                        "	CLIENTE_CONTACTO " +
                        "WHERE " +
                        "	ID_COMPANY = @ID_COMPANY " +
                        "	AND COD_CLIENTE = @COD_CLIENTE " +
                        "	AND ID_CONTACTO = @ID_CONTACTO; ";

            try
            {
                oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oListaParamsProc.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
                oListaParamsProc.Add("ID_CONTACTO", SqlDbType.Int, ID_CONTACTO);

                oDataTable = InterfaceSQL.EjecutarConsultaSQL(sQuery,
                        oListaParamsProc, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            if (oDataTable.Rows.Count == 0) return false;
            else return true;
        }

        /// <summary>
        /// Counts the other contacts of the same client that use this WEB_USER, leaving out
        /// ID_CONTACTO so a contact being checked does not clash with itself. Example: contact 5
        /// already has user X; checking X with id 5 counts 0 and gives false, while checking with
        /// id 6 counts 1 and gives true.
        /// </summary>
        public bool ExisteUsuario(int COD_CLIENTE, string WEB_USER, int ID_CONTACTO)
        {
            DataTable oDataTable;
            ListaParamsProc oListaParamsProc;
            string sQuery;

            oListaParamsProc = new ListaParamsProc();

            sQuery = "SELECT " +
                "	COUNT(*) COUNT " +
                "FROM " +
                "	CLIENTE_CONTACTO " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_CLIENTE = @COD_CLIENTE " +
                "	AND WEB_USER = @WEB_USER " +
                "	AND ID_CONTACTO != @ID_CONTACTO; ";

            // Unlike the other methods, this one has no try/catch, so errors from building
            // parameters or running the query reach the caller unchanged.
            oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oListaParamsProc.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            oListaParamsProc.Add("WEB_USER", SqlDbType.VarChar, WEB_USER);
            oListaParamsProc.Add("ID_CONTACTO", SqlDbType.Int, ID_CONTACTO);

            oDataTable = InterfaceSQL.EjecutarConsultaSQL(sQuery,
                    oListaParamsProc, TRANS);

            // COUNT(*) without GROUP BY always yields exactly one row, so Rows[0] is present even
            // when nothing matches.
            return Convert.ToInt32(oDataTable.Rows[0]["COUNT"]) > 0;

        }
    }
}
