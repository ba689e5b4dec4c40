/*
 * Reads customer app records and their notifications from the CLIENTE_APP and
 * CLIENTE_APP_NOTIFICACIONES tables. Every query is filtered by Globals.ID_COMPANY and by the
 * customer code it is given. Each method builds a ListaParamsProc of typed parameters and passes
 * it, with the SQL text, to InterfaceSQL.EjecutarConsultaSQL. Each CargarFicha runs the
 * ConsultaFicha beside it and passes the rows to the entity's LlenaDatos. The ConsultaFicha and
 * ConsultaGrid methods return an empty table when the query throws, while Existe and RecuperaId
 * pass the exception to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaClienteApp
    {
        public ConsultaClienteApp() { }
        /// <summary>
        /// If the query throws, the empty DataTable created below is returned, so a caller sees
        /// zero rows both for an unknown customer and for a failed query.
        /// </summary>
        public DataTable ConsultaFicha(int CodCliente)
        {
            string SQL = "SELECT * FROM CLIENTE_APP WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE";

            ListaParamsProc LstParametros = new ListaParamsProc();
            LstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LstParametros.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);

            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, LstParametros);
            }
            catch (Exception ex) { }

            return dt;
        }
        /// <summary>
        /// When no row matches, the result is a newly constructed ClienteApp that LlenaDatos never
        /// touched, not null. LlenaDatos runs once for each row returned.
        /// </summary>
        public ClienteApp CargarFicha(int CodCliente)
        {
            ClienteApp Cliente = new ClienteApp();

            foreach (DataRow row in ConsultaFicha(CodCliente).Rows)
            {
                Cliente.LlenaDatos(row);
            }
            return Cliente;
        }

        public bool Existe(int CodCliente)
        {
            string SQL;
            DataTable dt = new DataTable();

            ListaParamsProc LstParametros = new ListaParamsProc();

            // Only COD_CLIENTE is selected because the method needs nothing beyond the row count.
            SQL = "SELECT COD_CLIENTE FROM CLIENTE_APP WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE;";

            LstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LstParametros.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, LstParametros);
            }
            catch (Exception ex)
            { throw; }

            // A failed query throws to the caller, so a database error is not read as "no app
            // record".
            if (dt.Rows.Count == 0) return false; else return true;
        }
    }

    public class ConsultaClienteAppNotificaciones
    {
        public ConsultaClienteAppNotificaciones() { }
        /// <summary>
        /// Gives the highest COD_NOTIFICACION stored for the customer, or 0 if there is none. For
        /// example, stored codes 3 and 7 give 7. With no matching rows, MAX returns NULL, which
        /// reaches the check below as an empty string and becomes 0.
        /// </summary>
        public Int32 RecuperaId(int CodCliente)
        {
            string SQL;
            DataTable dt = new DataTable();


            ListaParamsProc LstParametros = new ListaParamsProc();
            LstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LstParametros.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);

            SQL = @"SELECT MAX(COD_NOTIFICACION) AS MAX_REG FROM CLIENTE_APP_NOTIFICACIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE ;";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, LstParametros);
            }
            catch (Exception ex) { throw; }
            // At most one row comes back from the aggregate, so the loop only reads the first row;
            // a failed query throws to the caller instead of yielding 0.
            foreach (DataRow row in dt.Rows)
            {
                String Dato = row["MAX_REG"].ToString();
                if (Dato == string.Empty) return 0;

                return Convert.ToInt32(Dato);
            }
            return 0;
        }
        public DataTable ConsultaGrid(int CodCliente)
        {
            DataTable dt = new DataTable();

            ListaParamsProc LstParametros = new ListaParamsProc();
            LstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LstParametros.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);

            // Rows come back newest first by FECHA_PUBLICACION. If the query throws, the empty
            // table is returned.
            string SQL = "SELECT * FROM CLIENTE_APP_NOTIFICACIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE ORDER BY FECHA_PUBLICACION DESC ";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, LstParametros);
            }
            catch (Exception ex) { }

            return dt;
        }
        public DataTable ConsultaFicha(int CodCliente, int CodNotificacion)
        {
            DataTable dt = new DataTable();
            ListaParamsProc LstParametros = new ListaParamsProc();
            // The parameters are added inside the try, so an exception while building them also
            // ends in an empty table instead of reaching the caller.
            try
            {
                LstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                LstParametros.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);
                LstParametros.Add("COD_NOTIFICACION", SqlDbType.Int, CodNotificacion);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CLIENTE_APP_NOTIFICACIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_NOTIFICACION=@COD_NOTIFICACION", LstParametros);
            }
            catch (Exception ex) { }
            return dt;
        }
        /// <summary>
        /// Like the customer CargarFicha, this returns an unfilled ClienteAppNotificaciones when
        /// the customer and notification codes match no row.
        /// </summary>
        public ClienteAppNotificaciones CargarFicha(int CodCliente, int CodNotificacion)
        {
            ClienteAppNotificaciones Noti = new ClienteAppNotificaciones();

            foreach (DataRow row in ConsultaFicha(CodCliente, CodNotificacion).Rows)
            {
                Noti.LlenaDatos(row);
            }
            return Noti;
        }
    }
}
