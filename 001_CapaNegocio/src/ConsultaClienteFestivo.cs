/*
 * Reads CLIENTE_FESTIVO for the current company, given by Globals.ID_COMPANY, and turns the rows
 * into ClienteFestivo objects. ConsultaGrid and ConsultaFicha return raw DataTables, and
 * CargarGrid and CargarFicha wrap them by filling ClienteFestivo objects through LlenaDatos.
 * ObtenerFestivo, Existe and RecuperaId answer single lookups; RecuperaId gives the highest
 * COD_FESTIVO of one client. Database errors are rethrown as a new Exception whose message is the
 * class name followed directly by the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaClienteFestivo
    {
        #region Variables

        string _sOrigenError;

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor
        /// </summary>
        public ConsultaClienteFestivo()
        {
            Init();
        }

        #endregion

        #region Funciones

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns every row of the company, for all clients and years, ordered by COD_FESTIVO.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable oTabla;
            ListaParamsProc oListaParamsProc = new ListaParamsProc();
            oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            
            try
            {
                oTabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CLIENTE_FESTIVO WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_FESTIVO", oListaParamsProc);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            
            return oTabla;
        }

        /// <summary>
        /// Matches all four parts: company, client, code and the year string. The year is passed as
        /// NVarChar under the parameter name ANO.
        /// </summary>
        public DataTable ConsultaFicha(int CodCliente, int CodFestivo, string AnyCalendario)
        {
            DataTable oTabla;

            ListaParamsProc oListaParamsProc = new ListaParamsProc();

            try
            {
                oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oListaParamsProc.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);
                oListaParamsProc.Add("COD_FESTIVO", SqlDbType.Int, CodFestivo);
                oListaParamsProc.Add("ANO", SqlDbType.NVarChar, AnyCalendario);

                oTabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CLIENTE_FESTIVO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_FESTIVO=@COD_FESTIVO AND ANY_CALENDARIO=@ANO", oListaParamsProc);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return oTabla;
        }

        public List<ClienteFestivo> CargarGrid()
        {
            ClienteFestivo m;
            List<ClienteFestivo> lst = new List<ClienteFestivo>();

            foreach (DataRow r in ConsultaGrid().Rows)
            {
                m = new ClienteFestivo();
                m.LlenaDatos(r);
                lst.Add(m);
            }

            return lst;
        }

        /// <summary>
        /// Every returned row is loaded into the same object. With several rows the last one's
        /// values win, and with none the object keeps the constructor defaults of code 0 and empty
        /// strings.
        /// </summary>
        public ClienteFestivo CargarFicha(int CodCliente, int CodFestivo, string AnyCalendario)
        {
            ClienteFestivo m = new ClienteFestivo();

            foreach (DataRow r in ConsultaFicha(CodCliente, CodFestivo, AnyCalendario).Rows)
            {
                m.LlenaDatos(r);
            }
            return m;
        }

        /// <summary>
        /// The year filter is appended only when Ano is non-null. The one-argument overload passes
        /// null and so matches any year of the client. The method returns the code from the first
        /// row, or -1 when the client has no row. The query has no ORDER BY, so when several rows
        /// match, which one comes first is left to the database.
        /// </summary>
        public int ObtenerFestivo(int CodCliente, string Ano)
        {
            string sSQL;
            DataTable oTabla;

            ListaParamsProc oListaParamsProc = new ListaParamsProc();

            sSQL = "SELECT COD_FESTIVO FROM CLIENTE_FESTIVO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE";

            oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oListaParamsProc.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);
            if (Ano != null)
            {
                oListaParamsProc.Add("ANO", SqlDbType.VarChar, Ano);
                sSQL += " AND ANY_CALENDARIO=@ANO;";
            }

            try
            {
                oTabla = InterfaceSQL.EjecutarConsultaSQL(sSQL, oListaParamsProc);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (oTabla.Rows.Count > 0)
                return Convert.ToInt32(oTabla.Rows[0][0]);
            else
                return -1;
        }

        public int ObtenerFestivo(int CodCliente)
        {
            return ObtenerFestivo(CodCliente, null);
        }

        /// <summary>
        /// Returns true when at least one row of the company has this code and year, across all
        /// clients. The year is sent as an Int parameter.
        /// </summary>
        public bool Existe(int iKey, int Ano)
        {
            string sSQL;
            DataTable oTabla;

            ListaParamsProc oListaParamsProc = new ListaParamsProc();

            sSQL = "SELECT COD_FESTIVO FROM CLIENTE_FESTIVO WHERE ID_COMPANY=@ID_COMPANY AND COD_FESTIVO=@COD_FESTIVO AND ANY_CALENDARIO=@ANO;";

            oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oListaParamsProc.Add("COD_FESTIVO", SqlDbType.Int, iKey);
            oListaParamsProc.Add("ANO", SqlDbType.Int, Ano);

            try
            {
                oTabla = InterfaceSQL.EjecutarConsultaSQL(sSQL, oListaParamsProc);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return oTabla.Rows.Count > 0;
        }


        public int RecuperaId(int CodCliente)
        {
            string sSQL;
            DataTable oTabla;

            ListaParamsProc oListaParamsProc = new ListaParamsProc();
            oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oListaParamsProc.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);
            sSQL = "SELECT MAX(COD_FESTIVO) AS MAX_REG FROM CLIENTE_FESTIVO WHERE ID_COMPANY = @ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE;";
            try
            {
                oTabla = InterfaceSQL.EjecutarConsultaSQL(sSQL, oListaParamsProc);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            
            // MAX over no rows still yields one row holding NULL, whose text is empty, so a client
            // without rows gives 0. Example: a client with codes 1, 2 and 5 gives 5.
            foreach (DataRow r in oTabla.Rows)
            {
                string sCod = r["MAX_REG"].ToString();
                if (sCod == string.Empty)
                    return 0;
                return Convert.ToInt32(sCod);
            }

            return 0;
        }

        #endregion
    }
}
