/*
 * Maps one row of the BASE table to an object and writes it back. The row is keyed by the current
 * company in Globals.ID_COMPANY together with COD_BASE. Callers set the properties, or fill them
 * from a DataRow with LlenaDatos, and then call Insert, Update or Delete. Each of these builds a
 * parameterized statement and returns whatever InterfaceSQL.EjecutarComandoSQL returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class Base
    {
        private int _COD_BASE;
        private string _DESCRIPCION;
        private bool _BASE_POR_DEFECTO;

        public int COD_BASE
        {
            get => _COD_BASE;
            set => _COD_BASE = value;
        }

        public string DESCRIPCION
        {
            get => _DESCRIPCION;
            set => _DESCRIPCION = value;
        }

        public bool BASE_POR_DEFECTO
        {
            get => _BASE_POR_DEFECTO;
            set => _BASE_POR_DEFECTO = value;
        }

        /// <summary>
        /// Init gives every new instance code 0, an empty description and a false default flag;
        /// LlenaDatos keeps these values for any column it skips.
        /// </summary>
        public Base() { Init(); }

        private void Init()
        {
            _COD_BASE = 0;
            _DESCRIPCION = String.Empty;
            _BASE_POR_DEFECTO = false;
        }

        /// <summary>
        /// The company is read from Globals.ID_COMPANY when Insert runs, not stored on the object,
        /// so the row is written for whichever company is current at that moment.
        /// </summary>
        public int Insert()
        {
            string Sql;
            int i;

            ListaParamsProc parametros = new ListaParamsProc();
            Sql = "INSERT INTO BASE (ID_COMPANY, COD_BASE, DESCRIPCION, BASE_POR_DEFECTO) " +
                  "VALUES (@ID_COMPANY, @COD_BASE, @DESCRIPCION, @BASE_POR_DEFECTO)";

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_BASE", SqlDbType.Int, COD_BASE);
            parametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            parametros.Add("BASE_POR_DEFECTO", SqlDbType.Bit, BASE_POR_DEFECTO);

            i = InterfaceSQL.EjecutarComandoSQL(Sql, parametros);
            return i;
        }

        /// <summary>
        /// Only DESCRIPCION and BASE_POR_DEFECTO are changed; COD_BASE and the company only select
        /// the row, so Update cannot change the key.
        /// </summary>
        public int Update()
        {
            string Sql;
            int i;

            ListaParamsProc parametros = new ListaParamsProc();
            Sql = "UPDATE BASE " +
                "SET DESCRIPCION=@DESCRIPCION, " +
                "BASE_POR_DEFECTO=@BASE_POR_DEFECTO " +
                "WHERE ID_COMPANY = @ID_COMPANY " +
                "AND COD_BASE=@COD_BASE;";

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            parametros.Add("COD_BASE", SqlDbType.Int, COD_BASE);
            parametros.Add("BASE_POR_DEFECTO", SqlDbType.Bit, BASE_POR_DEFECTO);

            i = InterfaceSQL.EjecutarComandoSQL(Sql, parametros);
            return i;
        }

        public int Delete()
        {
            string Sql;
            int i;

            ListaParamsProc parametros = new ListaParamsProc();
            Sql = "DELETE FROM BASE " +
                "WHERE ID_COMPANY = @ID_COMPANY " +
                "AND COD_BASE=@COD_BASE;";

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_BASE", SqlDbType.Int, COD_BASE);

            i = InterfaceSQL.EjecutarComandoSQL(Sql, parametros);
            return i;
        }

        /// <summary>
        /// COD_BASE is read with no column or empty check, so the row must carry it. The other two
        /// columns are optional and are assigned only when present and non-empty. DBNull turns into
        /// an empty string through ToString, so a NULL leaves the property at its previous value.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {

            COD_BASE = Convert.ToInt32(dr["COD_BASE"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = dr["DESCRIPCION"].ToString();

            if (dr.Table.Columns.IndexOf("BASE_POR_DEFECTO") != -1)
                if (dr["BASE_POR_DEFECTO"].ToString().Length > 0) BASE_POR_DEFECTO = Convert.ToBoolean(dr["BASE_POR_DEFECTO"]);
        }

    }

}
