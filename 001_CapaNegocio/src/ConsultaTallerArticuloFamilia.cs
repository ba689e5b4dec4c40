/*
 * Reads the current company's workshop article families from TALLER_ARTICULO_FAMILIA, with the
 * company taken from Globals.ID_COMPANY. ConsultaGrid and ConsultaFicha run parameterized queries
 * through InterfaceSQL and return raw DataTables. CargarGrid and CargarFicha turn those rows into
 * TallerArticuloFamilia objects through LlenaDatos. Existe tests whether a code is in use, and
 * RecuperaId returns the highest code in use. Every query error is rethrown as a new Exception
 * whose message is this class's full type name followed by the original message.
 */
using System;
using System.Collections.Generic;

using System.Data;

namespace Capa_Negocio {

    public class ConsultaTallerArticuloFamilia {
        /// <summary>
        /// Full type name, set in Init and used as the prefix of rethrown error messages. It is
        /// joined to the original message with no separator, and the new exception carries only
        /// that combined text.
        /// </summary>
        private string _sOrigenError;

        public ConsultaTallerArticuloFamilia() {
            Init();
        }

        private void Init() {
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Returns every family of the company, sorted by code ascending, or an empty table when
        /// there are none.
        /// </summary>
        public DataTable ConsultaGrid() {
            DataTable dt;

            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try {
                string sSql = "SELECT * FROM TALLER_ARTICULO_FAMILIA WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_TALLER_ARTICULO_FAMILIA";
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, parametros);
            }
            catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        public DataTable ConsultaFicha(int iKey) {
            DataTable dt;

            ListaParamsProc parametros = new ListaParamsProc();
            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_TALLER_ARTICULO_FAMILIA", SqlDbType.Int, iKey);
                string sSql = "SELECT * FROM TALLER_ARTICULO_FAMILIA WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_ARTICULO_FAMILIA=@COD_TALLER_ARTICULO_FAMILIA";
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, parametros);
            }
            catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        public List<TallerArticuloFamilia> CargarGrid() {
            TallerArticuloFamilia objTallerArticuloFamilia;
            List<TallerArticuloFamilia> lst = new List<TallerArticuloFamilia>();

            // Builds one object per row, in the query's code order.
            foreach (DataRow drFilas in ConsultaGrid().Rows) {
                objTallerArticuloFamilia = new TallerArticuloFamilia();
                objTallerArticuloFamilia.LlenaDatos(drFilas);
                lst.Add(objTallerArticuloFamilia);
            }
            return lst;
        }

        /// <summary>
        /// Returns a new object even when the key matches no row, so the caller gets code 0 and an
        /// empty DESCRIPCION rather than null. Existe can tell the two cases apart.
        /// </summary>
        public TallerArticuloFamilia CargarFicha(int iKey) {
            TallerArticuloFamilia objTallerArticuloFamilia = new TallerArticuloFamilia();

            foreach (DataRow drFilas in ConsultaFicha(iKey).Rows) {
                objTallerArticuloFamilia.LlenaDatos(drFilas);
            }
            return objTallerArticuloFamilia;
        }

        public bool Existe(int iKey) {
            string sSql;
            DataTable dt;

            ListaParamsProc parametros = new ListaParamsProc();
            sSql = "SELECT COD_TALLER_ARTICULO_FAMILIA FROM TALLER_ARTICULO_FAMILIA WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_ARTICULO_FAMILIA=@COD_TALLER_ARTICULO_FAMILIA;";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_TALLER_ARTICULO_FAMILIA", SqlDbType.Int, iKey);
            try {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, parametros);
            }
            catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // True as soon as one row matches the company and code.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// MAX over no rows still yields one row holding NULL, whose text is empty, so the method
        /// returns 0. With codes 1, 2 and 5 it returns 5.
        /// </summary>
        public int RecuperaId() {
            string sSql;
            DataTable dt;

            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sSql = "SELECT MAX(COD_TALLER_ARTICULO_FAMILIA) AS MAX_REG FROM TALLER_ARTICULO_FAMILIA WHERE ID_COMPANY=@ID_COMPANY;";
            try {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, parametros);
            }
            catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach (DataRow drFilas1 in dt.Rows) {
                string StrValor = drFilas1["MAX_REG"].ToString();
                if (StrValor == string.Empty) return 0; else return Convert.ToInt32(StrValor);
            }
            return 0;
        }
    }
}
