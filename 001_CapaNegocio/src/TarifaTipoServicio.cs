using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;


using System.Net.Mail;
using System.Windows.Forms;

namespace Capa_Negocio
{
    // Class TarifaTipoServicio
    public class TarifaTipoServicio
    {
        // variable para mostrar el error en el caso de ocurrir
        private string _sOrigenError;

        // variables pertenecientes a la tabla TARIFA_TIPO_SERVICIO 
        private int _ID_COMPANY;
        /// <summary>
        /// Key of the row within the company. Update, Delete and CambiarCodigo match on it.
        /// </summary>
        private int _COD_TARIFA_TIPO_SERVICIO;
        private string _DESCRIPCION;

        // gets & sets
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }
        public int COD_TARIFA_TIPO_SERVICIO
        {
            get { return _COD_TARIFA_TIPO_SERVICIO; }
            set { _COD_TARIFA_TIPO_SERVICIO = value; }
        }
        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        // Constructor de la clase
        public TarifaTipoServicio()
        {
            Init();
        }

        // Metodo para iniciar la clase
        private void Init()
        {
            // These defaults survive LlenaDatos for any column that is missing or empty.
            _ID_COMPANY = 0;
            _COD_TARIFA_TIPO_SERVICIO = 0;
            _DESCRIPCION = string.Empty;
        }

        /*
        * Metodo de insercion de un TarifaTipoServicio
        * @return 1 si ha sido correcta la insercion, 0 si no ha sido correcta,
        *         -1 si ha ocurrido un error
        */
        public int Insert()
        {
            string strSqlCommand;
            int iResult = 0;
            ListaParamsProc Parametros = new ListaParamsProc();

            // Preparamos la consulta
            strSqlCommand = "INSERT INTO TARIFA_TIPO_SERVICIO(ID_COMPANY, COD_TARIFA_TIPO_SERVICIO, DESCRIPCION) "+
                "VALUES(@ID_COMPANY, @COD_TARIFA_TIPO_SERVICIO, @DESCRIPCION);";

            // insertamos en parametros los valores de la ficha
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Globals.ID_COMPANY is written, not the ID_COMPANY property, so the row always goes
            // under the current company.
            Parametros.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            Parametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);


            // Llamamos a nuestra capa de datos que procesa la transaccion en la BD
            iResult = InterfaceSQL.EjecutarComandoSQL(strSqlCommand, Parametros);

            return iResult;
        }

        /*
        * Metodo de modificacion de un TarifaTipoServicio
        * @return 1 si ha sido correcta la modificacion, 0 si no ha sido correcta,
        *         -1 si ha ocurrido un error
        */
        public int Update()
        {
            string strSqlCommand;
            int iResult = 0;
            ListaParamsProc Parametros = new ListaParamsProc();

            // ID_COMPANY and the code are set to the same values the WHERE matches, so only
            // DESCRIPCION actually changes. Changing the code goes through CambiarCodigo.
            strSqlCommand = "UPDATE TARIFA_TIPO_SERVICIO SET ID_COMPANY=@ID_COMPANY, COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO, DESCRIPCION=@DESCRIPCION "+
                "WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO;";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            Parametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);

            iResult = InterfaceSQL.EjecutarComandoSQL(strSqlCommand, Parametros);

            return iResult;

        }

        /*
        * Metodo de borrado de un TarifaTipoServicio
        * @return 1 si ha sido correcto el borrado, 0 si no ha sido correcto,
        *         -1 si ha ocurrido un error
        */
        public int Delete()
        {
            string strSqlCommand;
            int iResult = 0;
            ListaParamsProc Parametros = new ListaParamsProc();

            // Deletes by the current company and this object's code. The ID_COMPANY property plays
            // no part.
            strSqlCommand = "DELETE FROM TARIFA_TIPO_SERVICIO WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO;";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);

            iResult = InterfaceSQL.EjecutarComandoSQL(strSqlCommand, Parametros);

            return iResult;
        }



        /*
        * Llenamos el objeto con los datos de un registro
        * @param[in] DataRow dr Registro donde se encuentran los datos que se cargaran en el objeto
        */
        public void LlenaDatos(DataRow dr)
        {
            // Columns missing from the row, and NULL or empty values, are skipped, leaving the
            // field as it was. This lets a partial SELECT fill the object.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) { if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]); }
            if (dr.Table.Columns.IndexOf("COD_TARIFA_TIPO_SERVICIO") != -1) { if (dr["COD_TARIFA_TIPO_SERVICIO"].ToString().Length > 0) COD_TARIFA_TIPO_SERVICIO = Convert.ToInt32(dr["COD_TARIFA_TIPO_SERVICIO"]); }
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) { if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]); }

        }



        // Metodo para cambiar el codigo de TarifaTipoServicio, por si hay que reasignarlo
        public bool CambiarCodigo(int CodNuevo)
        {
            // Parametros
            List<SqlParameter> parameters = new List<SqlParameter>();
            InterfaceSQL.AnadirParametro(parameters, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
            // The old code is read from this object, so COD_TARIFA_TIPO_SERVICIO must still hold
            // the current code when this is called.
            InterfaceSQL.AnadirParametro(parameters, "@COD_TARIFA_TIPO_SERVICIO_OLD", SqlDbType.Int, null, this.COD_TARIFA_TIPO_SERVICIO);
            InterfaceSQL.AnadirParametro(parameters, "@COD_TARIFA_TIPO_SERVICIO_NEW", SqlDbType.Int, null, CodNuevo);

            // Parametro de retorno
            SqlParameter pOut = new SqlParameter("@PROCESO_CORRECTO", SqlDbType.Bit, 0);
            // Added last on purpose, because the result is read from the last entry of the
            // returned list.
            pOut.Direction = ParameterDirection.Output;
            parameters.Add(pOut);

            // Iniciamos la transaccion
            SqlTransaction SQLTran = InterfaceSQL.AbrirTransaccion();

            List<SqlParameter> ret;
            bool Retorno;
            try
            {
                ret = InterfaceSQL.LlamarStoredProcedure("STORED_CAMBIO_CODIGO_TARIFA_TIPO_SERVICIO", parameters, Globals.sqlConn, SQLTran);

                // Recuperamos el valor del parametro de retorno
                SqlParameter outValue = ret[ret.Count - 1];
                Retorno = Convert.ToBoolean(outValue.Value);
            }
            catch
            {
                // Deshacemos la transaccion
                InterfaceSQL.RollbackTransaccion(SQLTran);
                throw;
            }

            // si no se ha procesado bien
            if (Retorno == false)
            {
                // Deshacemos la transaccion
                InterfaceSQL.RollbackTransaccion(SQLTran);
                // The procedure reported failure, so the rollback runs before returning and none
                // of its changes are kept.
                return false; ;
            }

            // se ha procesado bien
            InterfaceSQL.CommitTransaccion(SQLTran);

            // The object's own COD_TARIFA_TIPO_SERVICIO is not changed here and still holds the
            // old code.
            return true;
        }
    }
}
