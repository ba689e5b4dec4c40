/*
 * Reads CONDUCTOR_FORMACION rows of the current company, either as DataTables or as
 * ConductorFormacion objects filled through their LlenaDatos. Every query takes ID_COMPANY from
 * Globals and wraps any database error in a new Exception whose message starts with this class's
 * type name. RecuperaId gives the highest ID_FORMACION of a conductor. ConductorFormacion.Insert
 * adds one to that value to number a new entry.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio {
    public class ConsultaConductorFormacion {
        private String _sOrigenError;

        public ConsultaConductorFormacion() {
            Init();
        }

        private void Init() {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns all entries of the company ordered by COD_CONDUCTOR, so the rows of each
        /// conductor come together.
        /// </summary>
        public DataTable ConsultaGrid() {
            DataTable dtResultado;
            ListaParamsProc listaParams = new ListaParamsProc();
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_FORMACION  WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_CONDUCTOR", listaParams);
            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtResultado;
        }

        public DataTable ConsultaFicha(Int32 codConductor, Int32 codFormacion) {
            DataTable dtResultado;
            ListaParamsProc listaParams = new ListaParamsProc();
            try {
                listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParams.Add("COD_CONDUCTOR", SqlDbType.Int, codConductor);
                listaParams.Add("ID_FORMACION", SqlDbType.Int, codFormacion);
                dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_FORMACION WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_FORMACION=@ID_FORMACION", listaParams);
            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtResultado;
        }

        /// <summary>
        /// Builds one object per row of the company-wide grid. No rows give an empty list.
        /// </summary>
        public List<ConductorFormacion> CargarGrid() {
            ConductorFormacion ficha;
            List<ConductorFormacion> listaFicha = new List<ConductorFormacion>();
            foreach (DataRow dr in ConsultaGrid().Rows) {
                ficha = new ConductorFormacion();
                ficha.LlenaDatos(dr);
                listaFicha.Add(ficha);
            }
            return listaFicha;
        }

        /// <summary>
        /// Each row overwrites the same object. With no match, the object keeps its defaults, such
        /// as ID_FORMACION = 0.
        /// </summary>
        public ConductorFormacion CargarFicha(Int32 codConductor, Int32 codFormacion) {
            ConductorFormacion ficha = new ConductorFormacion();
            foreach (DataRow dr in ConsultaFicha(codConductor, codFormacion).Rows) {
                ficha.LlenaDatos(dr);
            }
            return ficha;
        }

        /// <summary>
        /// The parameter named COD_FORMACION is compared with the ID_FORMACION column. Returns true
        /// when that conductor's entry exists.
        /// </summary>
        public Boolean Existe(Int32 codConductor, Int32 codFormacion) {
            String sSQL;
            DataTable dtResultado;
            ListaParamsProc listaParams = new ListaParamsProc();
            sSQL = "SELECT COD_CONDUCTOR FROM CONDUCTOR_FORMACION WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_FORMACION=@COD_FORMACION;";
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_CONDUCTOR", SqlDbType.Int, codConductor);
            listaParams.Add("COD_FORMACION", SqlDbType.Int, codFormacion);
            try {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParams);
            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            if (dtResultado.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns one conductor's entries ordered by FECHA_INI.
        /// </summary>
        public DataTable ConsultaGrid(Int32 codConductor) {
            DataTable dtResultado;
            ListaParamsProc listaParams = new ListaParamsProc();
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_CONDUCTOR", SqlDbType.Int, codConductor);
            try {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_FORMACION WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR ORDER BY FECHA_INI", listaParams);
            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtResultado;
        }

        /// <summary>
        /// MAX over no rows returns a single NULL row whose text is empty, giving 0. Entries 1, 2
        /// and 5 give 5, and ConductorFormacion.Insert then uses 6.
        /// </summary>
        public int RecuperaId(int COD_CONDUCTOR) {
            String sSQL;
            DataTable dtResultado;
            ListaParamsProc listaParams = new ListaParamsProc();
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            sSQL = "SELECT MAX(ID_FORMACION) AS MAX_REG FROM CONDUCTOR_FORMACION WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR;";
            try {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParams);
            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach (DataRow dr in dtResultado.Rows) {
                String valor = dr["MAX_REG"].ToString();
                if (valor == String.Empty)
                    return 0;
                else
                    return Convert.ToInt32(valor);
            }
            return 0;
        }
    }
}
