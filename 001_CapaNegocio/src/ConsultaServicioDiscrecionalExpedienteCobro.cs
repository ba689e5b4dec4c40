/*
 * Reads SERV_DISCRE_EXPEDIENTE_COBRO rows for the company in Globals.ID_COMPANY and turns them
 * into ServicioDiscrecionalExpedienteCobro objects. ConsultaGrid and ConsultaFicha run
 * parameterised SELECTs through InterfaceSQL and return raw DataTables. CargarGrid and CargarFicha
 * call those and copy each row into a record through its LlenaDatos. Existe and RecuperaId run
 * their own queries on the same company, expediente and ID_COBRO keys. A failure in any of the
 * four SQL queries is rethrown as a new Exception whose message starts with the type name held in
 * _sOrigenError.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace Capa_Negocio
{
    public class ConsultaServicioDiscrecionalExpedienteCobro
    {
        #region Declaraciones
        /// <summary>
        /// Full type name, set once by Init and put in front of every rethrown error message. The
        /// message reads "Capa_Negocio.ConsultaServicioDiscrecionalExpedienteCobro" followed
        /// directly by the original text, with no separator.
        /// </summary>
        private string _sOrigenError;

        #endregion Declaraciones

        public ConsultaServicioDiscrecionalExpedienteCobro() { Init(); }

        private void Init()   // se inicializan las variables
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns every cobro of the current company, across all expedientes, with all table
        /// columns. CargarGrid builds its list from this result.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtaux;
            ListaParamsProc LPP = new ListaParamsProc();
            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dtaux = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_DISCRE_EXPEDIENTE_COBRO WHERE ID_COMPANY=@ID_COMPANY", LPP);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtaux;
        }

        /// <summary>
        /// Looks up one cobro by its full key of company, expediente and ID_COBRO. The table comes
        /// back empty when nothing matches, and CargarFicha turns that into a default record.
        /// </summary>
        public DataTable ConsultaFicha(int COD_EXPEDIENTE, int ID_COBRO)
        {
            DataTable dtaux;
            ListaParamsProc LPP = new ListaParamsProc();
            try
            {
                LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                LPP.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
                LPP.Add("ID_COBRO", SqlDbType.Int, ID_COBRO);
                dtaux = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_DISCRE_EXPEDIENTE_COBRO WHERE ID_COMPANY=@ID_COMPANY AND COD_EXPEDIENTE=@COD_EXPEDIENTE AND ID_COBRO=@ID_COBRO;", LPP);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return (dtaux);

        }

        public List<ServicioDiscrecionalExpedienteCobro> CargarGrid()
        {
            ServicioDiscrecionalExpedienteCobro Registro;
            List<ServicioDiscrecionalExpedienteCobro> listaRegistros = new List<ServicioDiscrecionalExpedienteCobro>();
            // Usar DataTable con el resultado de la consulta y usar los métodos de la ficha
            foreach (DataRow row in ConsultaGrid().Rows)
            {
                // A new record per row keeps each list entry independent. A table with no rows
                // gives an empty list, not null.
                Registro = new ServicioDiscrecionalExpedienteCobro();
                Registro.LlenaDatos(row);
                listaRegistros.Add(Registro);
            }
            return (listaRegistros);
        }

        /// <summary>
        /// With no matching row the returned record keeps Init's defaults: zeros, DateTime.MinValue
        /// and empty strings. If several rows came back, each LlenaDatos call overwrites the fields
        /// it carries, so the last row wins.
        /// </summary>
        public ServicioDiscrecionalExpedienteCobro CargarFicha(int COD_EXPEDIENTE, int ID_COBRO)
        {
            ServicioDiscrecionalExpedienteCobro Registro = new ServicioDiscrecionalExpedienteCobro();
            // Usar DataTable con el resultado de la consulta y usar los métodos de la ficha
            foreach (DataRow row in ConsultaFicha(COD_EXPEDIENTE, ID_COBRO).Rows)
            {
                Registro.LlenaDatos(row);
            }
            return (Registro);
        }

        public bool Existe(int COD_EXPEDIENTE, int ID_COBRO)
        {
            string sSQL;
            DataTable dtaux;
            ListaParamsProc LPP = new ListaParamsProc();

            sSQL = "SELECT ID_COMPANY FROM SERV_DISCRE_EXPEDIENTE_COBRO WHERE ID_COMPANY=@ID_COMPANY AND COD_EXPEDIENTE=@COD_EXPEDIENTE AND ID_COBRO=@ID_COBRO;";

            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPP.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
            LPP.Add("ID_COBRO", SqlDbType.Int, ID_COBRO);

            try
            {
                dtaux = InterfaceSQL.EjecutarConsultaSQL(sSQL, LPP);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Existence is decided only by the row count; the selected column is never read.
            if (dtaux.Rows.Count == 0) return false;
            else return true;

        }

        /// <summary>
        /// Returns the highest ID_COBRO in the expediente, or 0 when it has none. For example,
        /// cobros 1, 2 and 4 give 4.
        /// </summary>
        public int RecuperaId(int CodExpediente)
        {
            string sSQL, sRes;
            DataTable dtaux;
            ListaParamsProc LPP = new ListaParamsProc();
            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPP.Add("COD_EXPEDIENTE", SqlDbType.Int, CodExpediente);
            sSQL = "SELECT MAX(ID_COBRO) AS MAX_REG FROM SERV_DISCRE_EXPEDIENTE_COBRO WHERE ID_COMPANY=@ID_COMPANY AND COD_EXPEDIENTE=@COD_EXPEDIENTE";

            try
            {
                dtaux = InterfaceSQL.EjecutarConsultaSQL(sSQL, LPP);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow row in dtaux.Rows)
            {
                sRes = row["MAX_REG"].ToString();
                // MAX over no rows still yields one row holding NULL, whose ToString is empty, so
                // an expediente without cobros returns 0 here. The return after the loop runs only
                // if the query gives back no row at all.
                if (sRes == string.Empty) return 0;
                else return Convert.ToInt32(sRes);
            }
            return 0;

        }

    }
}
