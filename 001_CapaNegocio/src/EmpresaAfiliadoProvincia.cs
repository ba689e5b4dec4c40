/*
 * Represents one row of EMPRESA_AFILIADO_PROVINCIA, pairing COD_EMPRESA with COD_PROVINCIA_INE
 * under the company in Globals.ID_COMPANY. Insert, Update and Delete each bind those three values
 * as Int parameters and run parameterised SQL through InterfaceSQL.EjecutarComandoSQL in the
 * inherited TRANS. Each returns that call's result and lets its exceptions pass unwrapped. Update
 * and Delete find the row by all three values together. LlenaDatos sets only the two codes from a
 * DataRow, while ID_COMPANY always comes from Globals.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class EmpresaAfiliadoProvincia : ObjetoTransaccional
    {
        #region Attributes

        private int _COD_EMPRESA;
        private int _COD_PROVINCIA_INE;

        #endregion

        #region Fields, Properties

        public int COD_EMPRESA { get => _COD_EMPRESA; set => _COD_EMPRESA = value; }
        public int COD_PROVINCIA_INE { get => _COD_PROVINCIA_INE; set => _COD_PROVINCIA_INE = value; }

        #endregion

        #region Constructors

        public EmpresaAfiliadoProvincia()
        {
            Init();
        }

        private void Init()
        {
            // 0 is the unset value, and LlenaDatos keeps it when a column is missing or NULL.
            COD_EMPRESA = 0;
            COD_PROVINCIA_INE = 0;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Inserta el registro en la BD.
        /// </summary>
        /// <returns>Devuelve el número de afectados</returns>
        public int Insert()
        {
            int iRetorno;
            ListaParamsProc Parametros = new ListaParamsProc();

            // Both codes are stored as given, and nothing here checks for an existing pair, so a
            // duplicate is left to the database to accept or reject.
            string sQuery = "INSERT INTO EMPRESA_AFILIADO_PROVINCIA (" +
              "  ID_COMPANY  " +
              ", COD_EMPRESA  " +
              ", COD_PROVINCIA_INE" +
              ") " +
              "VALUES (" +
              "  @ID_COMPANY  " +
              ", @COD_EMPRESA  " +
              ", @COD_PROVINCIA_INE)";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            Parametros.Add("COD_PROVINCIA_INE", SqlDbType.Int, COD_PROVINCIA_INE);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sQuery, Parametros, TRANS);

            return iRetorno;
        }

        /// <summary>
        /// Actualiza el Objeto Transaccional en la BD.
        /// </summary>
        /// <returns>Devuelve el número de afectados</returns>
        public int Update()
        {
            int iRetorno;
            ListaParamsProc Parametros = new ListaParamsProc();
            // Every SET column also appears in the WHERE with the same parameter, so a matched row
            // is written with the values it already holds and ID_COMPANY is never changed. The
            // returned count reflects whether a row matched all three values.
            string sQuery = "UPDATE EMPRESA_AFILIADO_PROVINCIA SET " +
             "COD_EMPRESA=@COD_EMPRESA, " +
             "COD_PROVINCIA_INE=@COD_PROVINCIA_INE" +
             " WHERE ID_COMPANY = @ID_COMPANY " +
             " AND COD_EMPRESA = @COD_EMPRESA " +
             " AND COD_PROVINCIA_INE = @COD_PROVINCIA_INE";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            Parametros.Add("COD_PROVINCIA_INE", SqlDbType.Int, COD_PROVINCIA_INE);



            iRetorno = InterfaceSQL.EjecutarComandoSQL(sQuery, Parametros, TRANS);
            return iRetorno;
        }

        /// <summary>
        /// Elimina el registro en la BD.
        /// </summary>
        /// <returns>Devuelve el número de afectados</returns>
        public int Delete()
        {
            int iRetorno;
            ListaParamsProc Parametros = new ListaParamsProc();

            // Removes only the pair that matches all three values, not every province linked to
            // this COD_EMPRESA.
            string sQuery = "DELETE FROM EMPRESA_AFILIADO_PROVINCIA WHERE ID_COMPANY = @ID_COMPANY" +
              " AND COD_EMPRESA = @COD_EMPRESA" +
              " AND COD_PROVINCIA_INE = @COD_PROVINCIA_INE";
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            Parametros.Add("COD_PROVINCIA_INE", SqlDbType.Int, COD_PROVINCIA_INE);
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sQuery, Parametros, TRANS);
            return iRetorno;
        }

        /// <summary>
        /// Método usado para rellenar los campos a partir de una Fila de la tabla.
        /// </summary>
        /// <param author="dr">Fila de la tabla cuyas columnas se usaran para rellenar los campos</param>
        public void LlenaDatos(DataRow dr)
        {
            // Columns absent from the row's table, or whose value prints as empty such as NULL,
            // keep the current code. Any ID_COMPANY column in the row is not read.
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
            { if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]); }
            if (dr.Table.Columns.IndexOf("COD_PROVINCIA_INE") != -1)
            { if (dr["COD_PROVINCIA_INE"].ToString().Length > 0) COD_PROVINCIA_INE = Convert.ToInt32(dr["COD_PROVINCIA_INE"]); }
        }

        #endregion
    }
}
