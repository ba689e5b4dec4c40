/*
 * Reads supplier contacts from PROVEEDOR_CONTACTO for the company in Globals.ID_COMPANY, always
 * through parameterized SQL run by InterfaceSQL.EjecutarConsultaSQL. ConsultaGrid and
 * ConsultaFicha return raw DataTables, and CargarGrid and CargarFicha build on them by mapping
 * rows into ProveedorContacto through LlenaDatos. The other methods check whether a contact
 * exists, check whether a web user name is already taken, return the highest contact id, and list
 * e-mail addresses for mailings. Every query except ExisteUsuario rethrows database errors as a
 * new Exception whose message starts with _sOrigenError.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaProveedorContacto
    {
        /// <summary>
        /// Full type name, here "Capa_Negocio.ConsultaProveedorContacto", set once by Init and
        /// placed directly before the inner message with no separator.
        /// </summary>
        private string _sOrigenError;

        public ConsultaProveedorContacto()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        /// <summary>
        /// Returns every contact of one supplier in the current company, ordered by NOMBRE; it
        /// returns an empty table when the supplier has none.
        /// </summary>
        public DataTable ConsultaGrid(int pProveedor)
        {
            DataTable dt;
            ListaParamsProc lParms = new ListaParamsProc();

            try
            {
                lParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParms.Add("COD_PROVEEDOR", SqlDbType.Int, pProveedor);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PROVEEDOR_CONTACTO WHERE ID_COMPANY=@ID_COMPANY AND COD_PROVEEDOR=@COD_PROVEEDOR ORDER BY NOMBRE", lParms);
            }
            catch (Exception e)
            {
                // Only the message text is carried over; the new exception has no inner exception,
                // so the stack trace of the database error does not travel with it.
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }

        /// <summary>
        /// Filters on all three key columns, so the table has one row for an existing contact and
        /// none otherwise.
        /// </summary>
        public DataTable ConsultaFicha(int pProveedor, int pContacto)
        {
            DataTable dt;
            ListaParamsProc lParms = new ListaParamsProc();

            try
            {
                lParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParms.Add("COD_PROVEEDOR", SqlDbType.Int, pProveedor);
                lParms.Add("ID_CONTACTO", SqlDbType.Int, pContacto);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PROVEEDOR_CONTACTO WHERE ID_COMPANY=@ID_COMPANY AND COD_PROVEEDOR=@COD_PROVEEDOR AND ID_CONTACTO=@ID_CONTACTO;", lParms);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }

        /// <summary>
        /// One new ProveedorContacto per row, so the list keeps the NOMBRE order of ConsultaGrid
        /// and is empty when the supplier has no contacts.
        /// </summary>
        public List<ProveedorContacto> CargarGrid(int pProveedor)
        {
            ProveedorContacto oDatosObj;
            List<ProveedorContacto> lDatos = new List<ProveedorContacto>();
            DataTable dt = ConsultaGrid(pProveedor);
            foreach (DataRow dr in dt.Rows)
            {
                oDatosObj = new ProveedorContacto();
                oDatosObj.LlenaDatos(dr);
                lDatos.Add(oDatosObj);
            }
            return lDatos;
        }

        /// <summary>
        /// Never returns null: with no matching row the caller gets a freshly constructed
        /// ProveedorContacto, and LlenaDatos is called on that same object for each row found.
        /// </summary>
        public ProveedorContacto CargarFicha(int pProveedor, int pContacto)
        {
            ProveedorContacto oDatosObj = new ProveedorContacto();
            DataTable dt = ConsultaFicha(pProveedor, pContacto);
            foreach (DataRow dr in dt.Rows)
            {
                oDatosObj.LlenaDatos(dr);
            }
            return oDatosObj;
        }

        /// <summary>
        /// Highest ID_CONTACTO across the whole company, not per supplier, so contact ids are
        /// numbered company-wide.
        /// </summary>
        public int RecuperaId()
        {

            string lsSQL;
            DataTable dtLista;
            ListaParamsProc lParms = new ListaParamsProc();

            lParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            lsSQL = "SELECT MAX(ID_CONTACTO) AS MAX_REG FROM PROVEEDOR_CONTACTO WHERE ID_COMPANY=@ID_COMPANY;";
            try
            {
                dtLista = InterfaceSQL.EjecutarConsultaSQL(lsSQL, lParms);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            // The aggregate query yields exactly one row, so the loop body runs once and returns;
            // the final return 0 is reached only if no row comes back.
            foreach (DataRow dr in dtLista.Rows)
            {
                string _s1 = dr["MAX_REG"].ToString();
                // MAX over no rows is NULL, which reads as DBNull and prints as an empty string,
                // hence 0; with contacts 3 and 7 the text is "7" and the result is 7.
                if (_s1 == string.Empty)
                    return 0;
                return Convert.ToInt32(_s1);
            }
            return 0;
        }

        /// <summary>
        /// Lists contacts with a non-empty EMAIL whose NO_ENVIOS_COMERCIALES is NULL or 0, joined
        /// to PROVEEDOR to get the supplier name as PROVEEDOR and the address as E_MAIL, sorted by
        /// supplier and then by contact name.
        /// </summary>
        public DataTable ConsultaEmails()
        {
            DataTable dt;
            ListaParamsProc lParms = new ListaParamsProc();           
            lParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            String lsql = "SELECT PRO.COD_PROVEEDOR, PRO.NOMBRE PROVEEDOR, CONT.NOMBRE, CONT.EMAIL E_MAIL " +
                          "FROM PROVEEDOR_CONTACTO CONT " +
                          "JOIN PROVEEDOR PRO ON(CONT.ID_COMPANY=PRO.ID_COMPANY AND CONT.COD_PROVEEDOR=PRO.COD_PROVEEDOR) " +
                                       "WHERE CONT.ID_COMPANY=@ID_COMPANY AND CONT.EMAIL IS NOT NULL " +
                                       "AND CONT.EMAIL != '' AND (CONT.NO_ENVIOS_COMERCIALES IS NULL OR CONT.NO_ENVIOS_COMERCIALES = 0) ORDER BY PRO.NOMBRE, CONT.NOMBRE;";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(lsql, lParms);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }
        /// <summary>
        /// True when a row with this company, supplier and contact id is present.
        /// </summary>
        public bool Existe(int codProveedor, int idContacto)
        {
            string lsSQL;
            DataTable dtLista;
            ListaParamsProc lParms = new ListaParamsProc();

            lsSQL = "SELECT COD_PROVEEDOR, ID_CONTACTO FROM PROVEEDOR_CONTACTO WHERE ID_COMPANY=@ID_COMPANY AND COD_PROVEEDOR=@COD_PROVEEDOR AND ID_CONTACTO=@ID_CONTACTO;";

            lParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParms.Add("COD_PROVEEDOR", SqlDbType.Int, codProveedor);
            lParms.Add("ID_CONTACTO", SqlDbType.Int, idContacto);

            try
            {
                dtLista = InterfaceSQL.EjecutarConsultaSQL(lsSQL, lParms);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            if (dtLista.Rows.Count == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Counts other contacts of the same supplier using WEB_USER; the row with ID_CONTACTO is
        /// excluded, so re-saving a contact with its own user name gives false. Database errors
        /// here propagate without the _sOrigenError prefix.
        /// </summary>
        public bool ExisteUsuario(int COD_PROVEEDOR, string WEB_USER, int ID_CONTACTO)
        {
            DataTable dt;
            ListaParamsProc lParms = new ListaParamsProc();

            string lsql = "SELECT COUNT(*) COUNT " +
                          "FROM PROVEEDOR_CONTACTO " +
                          "WHERE ID_COMPANY = @ID_COMPANY AND COD_PROVEEDOR = @COD_PROVEEDOR AND WEB_USER = @WEB_USER AND ID_CONTACTO != @ID_CONTACTO;";

            lParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParms.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);
            lParms.Add("WEB_USER", SqlDbType.VarChar, WEB_USER);
            lParms.Add("ID_CONTACTO", SqlDbType.Int, ID_CONTACTO);

            dt = InterfaceSQL.EjecutarConsultaSQL(lsql, lParms);

            // COUNT(*) always returns one row, so Rows[0] is present; for example, one other
            // contact with the same user gives 1 > 0, so the result is true.
            return Convert.ToInt32(dt.Rows[0]["COUNT"]) > 0;
        }
    }
}
