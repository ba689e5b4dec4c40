/*
 * Holds one row of the ENCUESTA table and writes it through InterfaceSQL, scoped to
 * Globals.ID_COMPANY and to the inherited TRANS transaction. Insert derives a new COD_ENCUESTA and
 * then inserts. Update and Delete address the row by company and COD_ENCUESTA. LlenaDatos loads
 * the properties from a query result row. Every write passes TRANS, so set it first when the
 * statements must share one transaction.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class Encuesta : ObjetoTransaccional
    {
        private int _COD_ENCUESTA;
        private string _NOMBRE;
        private string _COD_IDIOMA;

        public int COD_ENCUESTA
        {
            get { return _COD_ENCUESTA; }
            set { _COD_ENCUESTA = value; }
        }

        public string NOMBRE
        {
            get { return _NOMBRE; }
            set { _NOMBRE = value; }
        }

        public string COD_IDIOMA
        {
            get { return _COD_IDIOMA; }
            set { _COD_IDIOMA = value; }
        }

        /// <summary>
        /// These defaults are what LlenaDatos leaves in place for columns that are missing or
        /// empty.
        /// </summary>
        public Encuesta()
        {
            COD_ENCUESTA = 0;
            NOMBRE = string.Empty;
            COD_IDIOMA = string.Empty;
        }

        public int Insert()
        {
            string strSQL;
            int count;

            ConsultaEncuesta rs = new ConsultaEncuesta();
            rs.TRANS = TRANS;

            // The new code is the value from RecuperaId plus one, read inside the same
            // transaction; if it returns 7 the row is inserted as 8, and COD_ENCUESTA keeps that
            // value after the call.
            COD_ENCUESTA = rs.RecuperaId() + 1;

            ListaParamsProc oParam = new ListaParamsProc();

            oParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oParam.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            oParam.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
            oParam.Add("COD_IDIOMA", SqlDbType.NVarChar, COD_IDIOMA);

            strSQL = "INSERT INTO ENCUESTA(ID_COMPANY,COD_ENCUESTA,NOMBRE,COD_IDIOMA) VALUES (@ID_COMPANY,@COD_ENCUESTA,@NOMBRE,@COD_IDIOMA)";

            count = InterfaceSQL.EjecutarComandoSQL(strSQL, oParam, TRANS);

            return count;
        }

        public int Update()
        {
            string strSQL;
            int count;

            ListaParamsProc oParam = new ListaParamsProc();

            oParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oParam.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            oParam.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
            oParam.Add("COD_IDIOMA", SqlDbType.NVarChar, COD_IDIOMA);

            // COD_ENCUESTA is set to the same value the WHERE clause matches, so Update cannot
            // renumber a survey; only NOMBRE and COD_IDIOMA change.
            strSQL = "UPDATE ENCUESTA SET COD_ENCUESTA=@COD_ENCUESTA,NOMBRE=@NOMBRE,COD_IDIOMA=@COD_IDIOMA" +
                     " WHERE ID_COMPANY=@ID_COMPANY AND COD_ENCUESTA=@COD_ENCUESTA";

            count = InterfaceSQL.EjecutarComandoSQL(strSQL, oParam, TRANS);

            return count;
        }

        public int Delete()
        {
            string strSQL;
            int count;

            ListaParamsProc oParam = new ListaParamsProc();

            oParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oParam.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);

            strSQL = "DELETE FROM ENCUESTA WHERE ID_COMPANY=@ID_COMPANY AND COD_ENCUESTA=@COD_ENCUESTA";

            count = InterfaceSQL.EjecutarComandoSQL(strSQL, oParam, TRANS);

            return count;
        }

        public void LlenaDatos(DataRow dr)
        {
            // A column absent from the row's table, or one whose text is empty (DBNull.ToString
            // gives an empty string), leaves the current value untouched, so partial result sets
            // load without errors.
            if (!(dr.Table.Columns.IndexOf("COD_ENCUESTA") == -1))
                if (dr["COD_ENCUESTA"].ToString().Length > 0) COD_ENCUESTA = Convert.ToInt32(dr["COD_ENCUESTA"]);
            if (!(dr.Table.Columns.IndexOf("NOMBRE") == -1))
                if (dr["NOMBRE"].ToString().Length > 0) NOMBRE = Convert.ToString(dr["NOMBRE"]);
            if (!(dr.Table.Columns.IndexOf("COD_IDIOMA") == -1))
                if (dr["COD_IDIOMA"].ToString().Length > 0) COD_IDIOMA = Convert.ToString(dr["COD_IDIOMA"]);
        }
    }
}
