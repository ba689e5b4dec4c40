using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Price list header stored in TARIFA. Supports insert, update and delete, duplication through
    /// stored procedures, and the helpers used during price imports.
    /// </summary>
    public class Tarifa
    {
        #region Atributos

        private string _sOrigenError;
        private int _ID_COMPANY;
        private int _COD_TARIFA;
        private string _DESCRIPCION;
        private string _CONDICIONES;
        private string _ESTADO;

        #endregion

        #region Propiedades

        /// <summary>
        /// SQL in this class always uses Globals.ID_COMPANY. This property is filled only by
        /// LlenaDatos.
        /// </summary>
        public int ID_COMPANY { get { return _ID_COMPANY; } set { _ID_COMPANY = value; } }
        public int COD_TARIFA { get { return _COD_TARIFA; } set { _COD_TARIFA = value; } }
        public string DESCRIPCION { get { return _DESCRIPCION; } set { _DESCRIPCION = value; } }
        public string CONDICIONES { get { return _CONDICIONES; } set { _CONDICIONES = value; } }
        public string ESTADO { get { return _ESTADO; } set { _ESTADO = value; } }

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor pseudo-privado
        /// </summary>
        public Tarifa()
        {
            Init();
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Inicializa las variables
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_TARIFA = 0;
            _DESCRIPCION = string.Empty;
            _CONDICIONES = string.Empty;
            _ESTADO = string.Empty;
        }

        /// <summary>
        /// Inserta en la BD la tarifa
        /// </summary>
        /// <returns>Número de registros insertados</returns>
        public int Insert()
        {
            // COD_TARIFA must be set by the caller, because no code is generated here.
            string query;
            int resultado;
            ListaParamsProc pars = new ListaParamsProc();

            //Consulta para la inserción
            query = "INSERT INTO TARIFA(ID_COMPANY, COD_TARIFA, DESCRIPCION, CONDICIONES, ESTADO) " +
                    "VALUES(@ID_COMPANY, @COD_TARIFA, @DESCRIPCION, @CONDICIONES, @ESTADO);";


            //Añade los valores de los parámetros
            pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pars.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            pars.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            pars.Add("CONDICIONES", SqlDbType.VarChar, CONDICIONES);
            pars.Add("ESTADO", SqlDbType.VarChar, ESTADO);
            //Ejecuta la inserción
            resultado = InterfaceSQL.EjecutarComandoSQL(query, pars);

            return resultado;
        }

        /// <summary>
        /// Actualiza en la BD la tarifa
        /// </summary>
        /// <returns>Número de registros actualizados</returns>
        public int Update()
        {
            // The key columns are rewritten with the same values used in WHERE. Only DESCRIPCION,
            // CONDICIONES and ESTADO change.
            string query;
            int resultado;
            ListaParamsProc pars = new ListaParamsProc();

            //Consulta para la actualización
            query = "UPDATE TARIFA" +
                    " SET ID_COMPANY=@ID_COMPANY, COD_TARIFA=@COD_TARIFA, DESCRIPCION=@DESCRIPCION, CONDICIONES=@CONDICIONES, ESTADO=@ESTADO" +
                    " WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA;";
            
            //Añade los valores de los parámetros
            pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pars.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            pars.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            pars.Add("CONDICIONES", SqlDbType.VarChar, CONDICIONES);
            pars.Add("ESTADO", SqlDbType.VarChar, ESTADO);
            //Ejecuta la actualización
            resultado = InterfaceSQL.EjecutarComandoSQL(query, pars);

            return resultado;
        }

        /// <summary>
        /// Borra en la BD la tarifa
        /// </summary>
        /// <returns>Número de registros borrados</returns>
        public int Delete()
        {
            // Removes only the header row. Price rows in the TARIFA_IMPORTE tables are not touched
            // by this statement.
            string query;
            int resultado;
            ListaParamsProc pars = new ListaParamsProc();
            //Consulta para el borrado
            query = "DELETE " +
                    "FROM TARIFA " +
                    "WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA;";
            //Añade los valores de los parámetros
            pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pars.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            //Ejecuta el borrado
            resultado = InterfaceSQL.EjecutarComandoSQL(query, pars);

            return resultado;
        }

        /// <summary>
        /// Llena los atributos de la clase a partir de un datarow.
        /// </summary>
        /// <param name="dr">Fila que contiene los datos para cargar el objeto</param>
        public void LlenaDatos(DataRow dr)
        {
            // A column that is absent, NULL or empty keeps the current value.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_TARIFA") != -1)
                if (dr["COD_TARIFA"].ToString().Length > 0)
                    COD_TARIFA = Convert.ToInt32(dr["COD_TARIFA"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("CONDICIONES") != -1)
                if (dr["CONDICIONES"].ToString().Length > 0)
                    CONDICIONES = Convert.ToString(dr["CONDICIONES"]);
            if (dr.Table.Columns.IndexOf("ESTADO") != -1)
                if (dr["ESTADO"].ToString().Length > 0)
                    ESTADO = Convert.ToString(dr["ESTADO"]);

        }

        public bool Duplicar(int CodTarifa)
        {
            List<SqlParameter> lParametrosProc = new List<SqlParameter>();

            InterfaceSQL.AnadirParametro(lParametrosProc, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
            InterfaceSQL.AnadirParametro(lParametrosProc, "@COD_TARIFA", SqlDbType.Int, null, CodTarifa);
            // si va bien
            SqlParameter pOutputParam = new SqlParameter("@PROCESO_CORRECTO", SqlDbType.NVarChar, 1);
            pOutputParam.Direction = ParameterDirection.Output;
            lParametrosProc.Add(pOutputParam);

            SqlTransaction objTransaccion = InterfaceSQL.AbrirTransaccion();
            List<SqlParameter> lValoresDevueltosProc = InterfaceSQL.LlamarStoredProcedure("STORED_DUPLICAR_TARIFA", lParametrosProc, Globals.sqlConn, objTransaccion);

            // último valor: devuelto
            SqlParameter pDevuelto = lValoresDevueltosProc[lValoresDevueltosProc.Count - 1];
            string CorrectoValor = Convert.ToString(pDevuelto.Value);

            if (CorrectoValor == "S")
            {
                //Si todo ha ido bien, confirmo la transacción
                InterfaceSQL.CommitTransaccion(objTransaccion);
                return true;
            }
            else
            {
                //En caso contrario, hago un rollback de modo que no hay cambios en la BD
                InterfaceSQL.RollbackTransaccion(objTransaccion);
                return false;
            }
        }
		
        /// <summary>
        /// Duplica en BBDD la tarifa que recibe como parámetro
        /// Duplica un incremento porcentual del 'Porcentaje' sobre el importe de cada producto de la tarifa original
        /// </summary>
        /// <param name="CodTarifa">Código de la tarifa original</param>
        /// <param name="NuevaDescripcion">Descripción de la nueva tarifa</param>
        /// <param name="Porcentaje">Porcentaje de incremento</param>
        /// <returns>TRUE si el proceso ha sido correcto</returns>
        public bool DuplicarConIncremento(int CodTarifa, string NuevaDescripcion, decimal Porcentaje)
        {
            // Same success contract as Duplicar: commit only when @PROCESO_CORRECTO comes back as
            // "S". The price increase itself is applied inside STORED_DUPLICAR_TARIFA_INCREMENTO.
            List<SqlParameter> lParametrosProc = new List<SqlParameter>();

            InterfaceSQL.AnadirParametro(lParametrosProc, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
            // cod tarifa, descripcion nueva y porcentaje
            InterfaceSQL.AnadirParametro(lParametrosProc, "@COD_TARIFA", SqlDbType.Int, null, CodTarifa);
            InterfaceSQL.AnadirParametro(lParametrosProc, "@NUEVA_DESCRIPCION_TARIFA", SqlDbType.NVarChar, 0, NuevaDescripcion);
            InterfaceSQL.AnadirParametro(lParametrosProc, "@PORCENTAJE", SqlDbType.Decimal, null, Porcentaje);
            // si va bien
            SqlParameter pOutputParam = new SqlParameter("@PROCESO_CORRECTO", SqlDbType.NVarChar, 1);
            // This output parameter is added last so it can be read from the end of the returned
            // list.
            pOutputParam.Direction = ParameterDirection.Output;
            lParametrosProc.Add(pOutputParam);

            SqlTransaction objTransaccion = InterfaceSQL.AbrirTransaccion();
            List<SqlParameter> lValoresDevueltosProc = InterfaceSQL.LlamarStoredProcedure("STORED_DUPLICAR_TARIFA_INCREMENTO", lParametrosProc, Globals.sqlConn, objTransaccion);

            // último valor: devuelto
            SqlParameter pDevuelto = lValoresDevueltosProc[lValoresDevueltosProc.Count - 1];
            string CorrectoValor = Convert.ToString(pDevuelto.Value);

            if (CorrectoValor == "S")
            {
                //Si todo ha ido bien, confirmo la transacción
                InterfaceSQL.CommitTransaccion(objTransaccion);
                return true;
            }
            else
            {
                //En caso contrario, hago un rollback de modo que no hay cambios en la BD
                InterfaceSQL.RollbackTransaccion(objTransaccion);
                return false;
            }
        }

        #endregion

        #region Importar

        /// <summary>
        /// Clears the price list's rows from all four price tables before an import, and keeps the
        /// TARIFA header. The four DELETEs are sent as one batch.
        /// </summary>
        public bool ImportarTarifa_EliminarPreciosTarifa(int codTarifa)
        {
            string query = "DELETE FROM TARIFA_IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_TARIFA = @COD_TARIFA;" +
                            " DELETE FROM TARIFA_IMPORTE_EXTRA WHERE ID_COMPANY = @ID_COMPANY AND COD_TARIFA = @COD_TARIFA;" +
                            " DELETE FROM TARIFA_IMPORTE_PRO WHERE ID_COMPANY = @ID_COMPANY AND COD_TARIFA = @COD_TARIFA;" +
                            " DELETE FROM TARIFA_IMPORTE_EXTRA_PRO WHERE ID_COMPANY = @ID_COMPANY AND COD_TARIFA = @COD_TARIFA;";
            ListaParamsProc pars = new ListaParamsProc();
            pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pars.Add("COD_TARIFA", SqlDbType.Int, codTarifa);
            int resultado = InterfaceSQL.EjecutarComandoSQL(query, pars);
            // Deleting zero rows still counts as success, since a price list with no prices is
            // valid to import into.
            return resultado >= 0;
        }

        /// <summary>
        /// Copies prices from the backup list into the destination list. Here success is an Int
        /// flag equal to 1, not the "S" used by the duplication procedures.
        /// </summary>
        public bool ImportarTarifa_RestaurarTarifaBackup(int codTarifaBackup, int codTarifaDestino)
        {
            List<SqlParameter> lParametrosProc = new List<SqlParameter>();

            lParametrosProc.Add(new SqlParameter() { ParameterName = "@ID_COMPANY", SqlDbType = SqlDbType.Int, Value = Globals.ID_COMPANY });
            lParametrosProc.Add(new SqlParameter() { ParameterName = "@COD_TARIFA_BACKUP", SqlDbType = SqlDbType.Int, Value = codTarifaBackup });
            lParametrosProc.Add(new SqlParameter() { ParameterName = "@COD_TARIFA_DESTINO", SqlDbType = SqlDbType.Int, Value = codTarifaDestino });
            // The output flag goes last, because the result is read from the final element of the
            // returned list.
            lParametrosProc.Add(new SqlParameter() { ParameterName = "@PROCESO_CORRECTO", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output });

            lParametrosProc = InterfaceSQL.LlamarStoredProcedure("STORED_RESTAURAR_TARIFA", lParametrosProc, Globals.sqlConn);

            return (int)(lParametrosProc[lParametrosProc.Count - 1].Value) == 1;
        }

        #endregion
    }
}
