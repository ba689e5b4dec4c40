/*
 * Holds one NOMINA_CONCEPTO_MAESTRO row for the company in Globals.ID_COMPANY, identified by
 * COD_NOMINA_CONCEPTO. Insert, Update and Delete send that row's values as parameters, and
 * LlenaDatos loads them from a DataRow. A COD_GASTO_CONCEPTO of 0 is written as NULL, and a null
 * read back leaves 0, so "no gasto concept" survives a round trip. Unlike NominaConcepto, the
 * concept code itself is always sent as given, even when it is 0.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class NominaConceptoMaestro
    {
        private int _COD_NOMINA_CONCEPTO;
        private string _DESCRIPCION;
        private int _COD_GASTO_CONCEPTO;
        /// <summary>
        /// Defaults to true in Init, so the flag stays true when it is never set or is read back as
        /// null.
        /// </summary>
        private bool _PERMITIR_MODIFICAR;

        public int COD_NOMINA_CONCEPTO
        {
            get { return _COD_NOMINA_CONCEPTO; }
            set { _COD_NOMINA_CONCEPTO = value; }
        }
        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }
        public int COD_GASTO_CONCEPTO
        {
            get { return _COD_GASTO_CONCEPTO; }
            set { _COD_GASTO_CONCEPTO = value; }
        }
        public bool PERMITIR_MODIFICAR
        {
            get { return _PERMITIR_MODIFICAR; }
            set { _PERMITIR_MODIFICAR = value; }
        }

        public NominaConceptoMaestro()
        {
            Init();
        }

        private void Init()
        {
            _COD_NOMINA_CONCEPTO = 0;
            _DESCRIPCION = string.Empty;
            _COD_GASTO_CONCEPTO = 0;
            _PERMITIR_MODIFICAR = true;
        }

        /// <summary>
        /// The caller must set COD_NOMINA_CONCEPTO beforehand; Insert does not generate it, and a
        /// value of 0 is inserted as 0.
        /// </summary>
        public int Insert()
        {
            string strSQL;
            int intRetorno;
            ListaParamsProc parametrosSQL = new ListaParamsProc();

            strSQL = "INSERT INTO NOMINA_CONCEPTO_MAESTRO(ID_COMPANY, COD_NOMINA_CONCEPTO, DESCRIPCION, COD_GASTO_CONCEPTO, PERMITIR_MODIFICAR) ";
            strSQL += "VALUES(@ID_COMPANY, @COD_NOMINA_CONCEPTO, @DESCRIPCION, @COD_GASTO_CONCEPTO, @PERMITIR_MODIFICAR);";
            parametrosSQL.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametrosSQL.Add("COD_NOMINA_CONCEPTO", SqlDbType.Int, COD_NOMINA_CONCEPTO);
            parametrosSQL.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            // A gasto code of 0 becomes NULL. This is what lets ConsultaGrid's LEFT JOIN list the
            // concept with a null DES_GASTO_CONCEPTO.
            if (COD_GASTO_CONCEPTO == 0)
                parametrosSQL.Add("COD_GASTO_CONCEPTO", SqlDbType.Int, DBNull.Value);
            else
                parametrosSQL.Add("COD_GASTO_CONCEPTO", SqlDbType.Int, COD_GASTO_CONCEPTO);
            // The bool is sent as SqlDbType.Bit, so true and false map to 1 and 0.
            parametrosSQL.Add("PERMITIR_MODIFICAR", SqlDbType.Bit, PERMITIR_MODIFICAR);

            intRetorno = InterfaceSQL.EjecutarComandoSQL(strSQL, parametrosSQL);

            return intRetorno;
        }

        /// <summary>
        /// Matches on company and code only. COD_NOMINA_CONCEPTO is assigned its own value in SET,
        /// so the code cannot be renamed here. Description, gasto code and the flag are replaced.
        /// </summary>
        public int Update()
        {
            string strSQL;
            int intRetorno;
            ListaParamsProc parametrosSQL = new ListaParamsProc();

            strSQL = "UPDATE NOMINA_CONCEPTO_MAESTRO SET ";
            // DESCRIPCION is sent as it stands; the Init default is the empty string, not NULL.
            strSQL += "ID_COMPANY=@ID_COMPANY, COD_NOMINA_CONCEPTO=@COD_NOMINA_CONCEPTO, DESCRIPCION=@DESCRIPCION, COD_GASTO_CONCEPTO=@COD_GASTO_CONCEPTO, PERMITIR_MODIFICAR=@PERMITIR_MODIFICAR ";
            strSQL += "WHERE ID_COMPANY=@ID_COMPANY AND COD_NOMINA_CONCEPTO=@COD_NOMINA_CONCEPTO;";
            parametrosSQL.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametrosSQL.Add("COD_NOMINA_CONCEPTO", SqlDbType.Int, COD_NOMINA_CONCEPTO);
            parametrosSQL.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            if (COD_GASTO_CONCEPTO == 0)
                parametrosSQL.Add("COD_GASTO_CONCEPTO", SqlDbType.Int, DBNull.Value);
            else
                parametrosSQL.Add("COD_GASTO_CONCEPTO", SqlDbType.Int, COD_GASTO_CONCEPTO);
            parametrosSQL.Add("PERMITIR_MODIFICAR", SqlDbType.Bit, PERMITIR_MODIFICAR);

            intRetorno = InterfaceSQL.EjecutarComandoSQL(strSQL, parametrosSQL);

            return intRetorno;
        }

        /// <summary>
        /// Removes the row for this code only. Nothing here touches NOMINA_CONCEPTO rows that use
        /// the same code.
        /// </summary>
        public int Delete()
        {
            string strSQL;
            int intRetorno;
            ListaParamsProc parametrosSQL = new ListaParamsProc();

            strSQL = "DELETE FROM NOMINA_CONCEPTO_MAESTRO ";
            strSQL += "WHERE ID_COMPANY=@ID_COMPANY AND COD_NOMINA_CONCEPTO=@COD_NOMINA_CONCEPTO;";
            parametrosSQL.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametrosSQL.Add("COD_NOMINA_CONCEPTO", SqlDbType.Int, COD_NOMINA_CONCEPTO);

            intRetorno = InterfaceSQL.EjecutarComandoSQL(strSQL, parametrosSQL);

            return intRetorno;
        }

        /// <summary>
        /// Columns that are missing or null leave the current values. Because of that, a null
        /// DESCRIPCION keeps the empty default, and a null flag keeps true.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_NOMINA_CONCEPTO") != -1)
                if (dr["COD_NOMINA_CONCEPTO"].ToString().Length > 0)
                    COD_NOMINA_CONCEPTO = Convert.ToInt32(dr["COD_NOMINA_CONCEPTO"]);

            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

            if (dr.Table.Columns.IndexOf("COD_GASTO_CONCEPTO") != -1)
                if (dr["COD_GASTO_CONCEPTO"].ToString().Length > 0)
                    COD_GASTO_CONCEPTO = Convert.ToInt32(dr["COD_GASTO_CONCEPTO"]);

            // Convert.ToBoolean receives the column's own value, for example a bool from a bit
            // column, not its text.
            if (dr.Table.Columns.IndexOf("PERMITIR_MODIFICAR") != -1)
                if (dr["PERMITIR_MODIFICAR"].ToString().Length > 0)
                    PERMITIR_MODIFICAR = Convert.ToBoolean(dr["PERMITIR_MODIFICAR"]);
        }
    }
}
