/*
 * Holds one article family (code and description) and writes it to TALLER_ARTICULO_FAMILIA for the
 * company in Globals.ID_COMPANY. Insert, Update and Delete send parameterized commands through
 * InterfaceSQL and return its result. LlenaDatos fills the object from a row read by
 * ConsultaTallerArticuloFamilia. Insert uses COD_TALLER_ARTICULO_FAMILIA as the caller set it; no
 * code is generated here.
 */
using System;
using System.Data;

namespace Capa_Negocio {

    public class TallerArticuloFamilia {
        private string _sOrigenError;
        private int _COD_TALLER_ARTICULO_FAMILIA;
        private string _DESCRIPCION;

        public int COD_TALLER_ARTICULO_FAMILIA {
            get { return _COD_TALLER_ARTICULO_FAMILIA; }
            set { _COD_TALLER_ARTICULO_FAMILIA = value; }
        }

        public string DESCRIPCION {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        public TallerArticuloFamilia() {
            Init();
        }

        private void Init() {
            _COD_TALLER_ARTICULO_FAMILIA = 0;
            _DESCRIPCION = string.Empty;
        }

        /// <summary>
        /// Inserts with the code already in the property. Nothing here checks whether the company
        /// already uses that code; ConsultaTallerArticuloFamilia.Existe can test for it.
        /// </summary>
        public int Insert() {
            string sSql;
            int iRetorno;

            ListaParamsProc parametros = new ListaParamsProc();

            sSql = "INSERT INTO TALLER_ARTICULO_FAMILIA(ID_COMPANY, COD_TALLER_ARTICULO_FAMILIA, DESCRIPCION) VALUES(@ID_COMPANY, @COD_TALLER_ARTICULO_FAMILIA, @DESCRIPCION);";

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_TALLER_ARTICULO_FAMILIA", SqlDbType.Int, COD_TALLER_ARTICULO_FAMILIA);
            parametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSql, parametros);

            return iRetorno;
        }

        /// <summary>
        /// The row is found by the current code and that same code is written back. In effect only
        /// DESCRIPCION changes, and a code cannot be changed through this method.
        /// </summary>
        public int Update() {
            string sSql;
            int iRetorno;

            ListaParamsProc parametros = new ListaParamsProc();

            sSql = "UPDATE TALLER_ARTICULO_FAMILIA SET COD_TALLER_ARTICULO_FAMILIA=@COD_TALLER_ARTICULO_FAMILIA, DESCRIPCION=@DESCRIPCION WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_ARTICULO_FAMILIA=@COD_TALLER_ARTICULO_FAMILIA;";

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_TALLER_ARTICULO_FAMILIA", SqlDbType.Int, COD_TALLER_ARTICULO_FAMILIA);
            parametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSql, parametros);

            return iRetorno;
        }

        /// <summary>
        /// Deletes by company and code only; DESCRIPCION is ignored.
        /// </summary>
        public int Delete() {
            string sSql;
            int iRetorno;

            ListaParamsProc parametros = new ListaParamsProc();

            sSql = "DELETE FROM TALLER_ARTICULO_FAMILIA WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_ARTICULO_FAMILIA=@COD_TALLER_ARTICULO_FAMILIA;";

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_TALLER_ARTICULO_FAMILIA", SqlDbType.Int, COD_TALLER_ARTICULO_FAMILIA);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSql, parametros);

            return iRetorno;
        }

        /// <summary>
        /// The code column is read first without a check, so the row must contain it. For
        /// DESCRIPCION, a missing column, a NULL or empty text leaves the current value, which is
        /// an empty string after construction.
        /// </summary>
        public void LlenaDatos(DataRow dr) {
            COD_TALLER_ARTICULO_FAMILIA = Convert.ToInt32(dr["COD_TALLER_ARTICULO_FAMILIA"]);

            if (dr.Table.Columns.IndexOf("COD_TALLER_ARTICULO_FAMILIA") != -1)
                if (dr["COD_TALLER_ARTICULO_FAMILIA"].ToString().Length > 0) COD_TALLER_ARTICULO_FAMILIA = Convert.ToInt32(dr["COD_TALLER_ARTICULO_FAMILIA"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
        }
    }
}
