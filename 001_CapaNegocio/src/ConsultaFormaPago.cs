/*
 * Reads payment-method rows from FORMA_PAGO for the company in Globals.ID_COMPANY and turns them
 * into FormaPago objects. ConsultaGrid and ConsultaFicha return raw DataTables. CargarGrid and
 * CargarFicha build on those tables, handing each DataRow to FormaPago.LlenaDatos. Existe and
 * RecuperaId answer questions about keys with lighter queries. A failed query is rethrown as a new
 * exception whose message is this class's type name followed by the original message.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
    public class ConsultaFormaPago
    {
        /// <summary>
        /// Set once in Init to the full type name and used as the prefix of every rethrown message;
        /// no separator is added, so the type name runs straight into the database text.
        /// </summary>
        private string _sOrigenError;

        public ConsultaFormaPago()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Returns every column of every row for the current company, ordered by COD_FORMA_PAGO;
        /// the table is empty when the company has none.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable resultado;
            ListaParamsProc lista = new ListaParamsProc();
            lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                resultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FORMA_PAGO WHERE ID_COMPANY = @ID_COMPANY ORDER BY COD_FORMA_PAGO",lista);
            }
            catch (Exception e)
            {
                // Only the message text moves into the new exception; the caught exception is not
                // attached as its inner exception.
                throw new Exception(_sOrigenError + e.Message);
            }

            return resultado;
        }

        public DataTable ConsultaFicha(int iKey)
        {
            DataTable resultado;
            ListaParamsProc lista = new ListaParamsProc();

            try
            {
                // The parameters are built inside the try, so a failure while adding them is
                // wrapped the same way as a query failure.
                lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lista.Add("COD_FORMA_PAGO", SqlDbType.Int, iKey);

                resultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FORMA_PAGO WHERE ID_COMPANY = @ID_COMPANY AND COD_FORMA_PAGO=@COD_FORMA_PAGO", lista);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return resultado;
        }

        public List<FormaPago> CargarGrid()
        {
            
            FormaPago ficha;
            List<FormaPago> lista = new List<FormaPago>();

            // ConsultaGrid runs once, and each row gets a fresh FormaPago, so the list entries
            // share no state.
            foreach (DataRow dr in this.ConsultaGrid().Rows)
            {
                ficha = new FormaPago();
                ficha.LlenaDatos(dr);
                lista.Add(ficha);
            }
            return lista;
        }

        /// <summary>
        /// When no row matches, the returned object keeps the defaults from FormaPago.Init,
        /// including COD_FORMA_PAGO = -1; if several rows came back, the last one read would win.
        /// </summary>
        public FormaPago CargarFicha(int iKey)
        {
            FormaPago ficha = new FormaPago();

            foreach (DataRow dr in this.ConsultaFicha(iKey).Rows)
            {
                ficha.LlenaDatos(dr);
            }
            return ficha;
        }
        public bool Existe(int iKey)
        {
            string sql;
            DataTable dt;
            ListaParamsProc lista = new ListaParamsProc();

            // Only the key column is selected, because the answer depends on the row count alone.
            sql = "SELECT COD_FORMA_PAGO FROM FORMA_PAGO WHERE ID_COMPANY = @ID_COMPANY AND COD_FORMA_PAGO=@COD_FORMA_PAGO;";

            lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lista.Add("COD_FORMA_PAGO", SqlDbType.Int, iKey);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, lista);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            if (dt.Rows.Count == 0) return false; else return true;
        }

        /// <summary>
        /// Returns the highest existing COD_FORMA_PAGO, not a new one: codes 1, 2 and 5 give 5.
        /// </summary>
        public int RecuperaId()
        {
            string sql;
            DataTable dt;
            ListaParamsProc lista = new ListaParamsProc();
            lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sql = "SELECT MAX(COD_FORMA_PAGO) AS MAX_REG FROM FORMA_PAGO WHERE ID_COMPANY=@ID_COMPANY;";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, lista);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            foreach (DataRow dr in dt.Rows)
            {
                // MAX over no rows still yields one row holding NULL, and DBNull.ToString() gives
                // an empty string, so a company with no entries gets 0.
                string vacio = dr["MAX_REG"].ToString();

                if (vacio==String.Empty) return 0;
                return Convert.ToInt32(vacio);
            }

            // Reached only if the query returns no row at all.
            return 0;
        }
    }
}
