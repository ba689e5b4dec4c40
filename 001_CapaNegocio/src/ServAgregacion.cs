/*
 * Holds one row of SERV_AGREGACION and persists it through InterfaceSQL. Every statement is scoped
 * by Globals.ID_COMPANY, and the class has no property for the company. Insert and Update turn a
 * COD_CLIENTE of 0 into a database NULL, and LlenaDatos leaves COD_CLIENTE at 0 when the column is
 * NULL, so a service without a client keeps that state through a load and save. Delete runs two
 * statements in one transaction from InterfaceSQL.AbrirTransaccion: it clears references to the
 * service in SERV_RUTA first, then deletes the row, and commits only when neither statement
 * returns -1.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Clase de la capa de negocio que controla la tabla de servicios de agregación
    /// </summary>
    public class ServAgregacion
    {
        /// <summary>
        /// Origen del error
        /// </summary>
        private string _sOrigenError;


        /// <summary>
        /// Propiedades propias de la clase
        /// </summary>
        private int _COD_SERV_AGREGACION;
        /// <summary>
        /// Key of the service within the company; Update and Delete match on it, so it must hold
        /// the stored code before those calls.
        /// </summary>
        public int COD_SERV_AGREGACION
        {
            get { return _COD_SERV_AGREGACION; }
            set { _COD_SERV_AGREGACION = value; }
        }

        private string _DESCRIPCION;
        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        private int _COD_CLIENTE;
        /// <summary>
        /// 0 stands for no client. It is the default, the value LlenaDatos leaves for a NULL
        /// column, and what Insert and Update write as NULL.
        /// </summary>
        public int COD_CLIENTE
        {
            get { return _COD_CLIENTE; }
            set { _COD_CLIENTE = value; }
        }

        private string _UNIDAD_MEDIDA_PRECIO;
        public string UNIDAD_MEDIDA_PRECIO
        {
            get { return _UNIDAD_MEDIDA_PRECIO; }
            set { _UNIDAD_MEDIDA_PRECIO = value; }
        }

        private string _ANOTACIONES;
        public string ANOTACIONES
        {
            get { return _ANOTACIONES; }
            set { _ANOTACIONES = value; }
        }

        private string _REFERENCIA;
        public string REFERENCIA
        {
            get { return _REFERENCIA; }
            set { _REFERENCIA = value; }
        }

        private Boolean _AUTOMATIZAR_DESCRIPCION_EN_FACTURA;
        /// <summary>
        /// Written as a Bit parameter and read back with Convert.ToBoolean.
        /// </summary>
        public Boolean AUTOMATIZAR_DESCRIPCION_EN_FACTURA
        {
            get { return _AUTOMATIZAR_DESCRIPCION_EN_FACTURA; }
            set { _AUTOMATIZAR_DESCRIPCION_EN_FACTURA = value; }
        }

        /// <summary>
        /// Constructor de la clase ServAgregacion
        /// </summary>
        public ServAgregacion()
        {
            Init();
        }

        /// <summary>
        /// Método para inicializar las variables de la clase
        /// </summary>
        private void Init()
        {
            // These defaults survive LlenaDatos for columns that are NULL or missing from the row.
            _COD_SERV_AGREGACION = 0;
            _DESCRIPCION = string.Empty;
            _COD_CLIENTE = 0;
            _UNIDAD_MEDIDA_PRECIO = string.Empty;
            _ANOTACIONES = string.Empty;
            _REFERENCIA = string.Empty;
            _AUTOMATIZAR_DESCRIPCION_EN_FACTURA = false;

        }


        /// <summary>
        /// Método para insertar los datos en la tabla SERV_AGREGACION
        /// </summary>
        public Int32 Insert()
        {
            string sSql;
            Int32 iResultado;

            //------------------------------------------------------------------------
            // Preparamos la ejecución del procedimiento
            //------------------------------------------------------------------------

            ListaParamsProc lstParametros = new ListaParamsProc();

            sSql = @"INSERT INTO SERV_AGREGACION(ID_COMPANY, COD_SERV_AGREGACION, DESCRIPCION, COD_CLIENTE, UNIDAD_MEDIDA_PRECIO, ANOTACIONES, REFERENCIA, AUTOMATIZAR_DESCRIPCION_EN_FACTURA) VALUES(@ID_COMPANY, @COD_SERV_AGREGACION, @DESCRIPCION, @COD_CLIENTE, @UNIDAD_MEDIDA_PRECIO, @ANOTACIONES, @REFERENCIA, @AUTOMATIZAR_DESCRIPCION_EN_FACTURA);"; ; ;

            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_AGREGACION", SqlDbType.Int, COD_SERV_AGREGACION);
            lstParametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            // For example, COD_CLIENTE 0 sends DBNull.Value, while 25 sends 25, so the column
            // holds NULL rather than 0 when no client is set.
            if (COD_CLIENTE == 0)
                lstParametros.Add("COD_CLIENTE", SqlDbType.Int, DBNull.Value);
            else
                lstParametros.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            lstParametros.Add("UNIDAD_MEDIDA_PRECIO", SqlDbType.VarChar, UNIDAD_MEDIDA_PRECIO);
            lstParametros.Add("ANOTACIONES", SqlDbType.VarChar, ANOTACIONES);
            lstParametros.Add("REFERENCIA", SqlDbType.VarChar, REFERENCIA);
            lstParametros.Add("AUTOMATIZAR_DESCRIPCION_EN_FACTURA", SqlDbType.Bit, AUTOMATIZAR_DESCRIPCION_EN_FACTURA);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSql, lstParametros);

            return iResultado;
        }

        /// <summary>
        /// Método para modificar los datos de la tabla SERV_AGREGACION
        /// </summary>
        public Int32 Update()
        {
            string sSql;
            Int32 iResultado;

            //------------------------------------------------------------------------
            // Preparamos la ejecución del procedimiento
            //------------------------------------------------------------------------

            ListaParamsProc lstParametros = new ListaParamsProc();

            // Unlike in Insert, ID_COMPANY appears only in the WHERE clause. COD_SERV_AGREGACION
            // is assigned the value it is matched on, so the code itself never changes.
            sSql = @"UPDATE SERV_AGREGACION SET COD_SERV_AGREGACION=@COD_SERV_AGREGACION, DESCRIPCION=@DESCRIPCION, COD_CLIENTE=@COD_CLIENTE, UNIDAD_MEDIDA_PRECIO=@UNIDAD_MEDIDA_PRECIO, ANOTACIONES=@ANOTACIONES, REFERENCIA=@REFERENCIA, AUTOMATIZAR_DESCRIPCION_EN_FACTURA = @AUTOMATIZAR_DESCRIPCION_EN_FACTURA WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_AGREGACION=@COD_SERV_AGREGACION;";

            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_AGREGACION", SqlDbType.Int, COD_SERV_AGREGACION);
            lstParametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            // Uses the same 0-to-NULL mapping as Insert, so setting COD_CLIENTE to 0 and updating
            // detaches the service from its client.
            if (COD_CLIENTE == 0)
                lstParametros.Add("COD_CLIENTE", SqlDbType.Int, DBNull.Value);
            else
                lstParametros.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            lstParametros.Add("UNIDAD_MEDIDA_PRECIO", SqlDbType.VarChar, UNIDAD_MEDIDA_PRECIO);
            lstParametros.Add("ANOTACIONES", SqlDbType.VarChar, ANOTACIONES);
            lstParametros.Add("REFERENCIA", SqlDbType.VarChar, REFERENCIA);
            lstParametros.Add("AUTOMATIZAR_DESCRIPCION_EN_FACTURA", SqlDbType.Bit, AUTOMATIZAR_DESCRIPCION_EN_FACTURA);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSql, lstParametros);

            return iResultado;
        }

        /// <summary>
        /// Método para borrar los datos de la tabla SERV_AGREGACION
        /// </summary>
        public Int32 Delete()
        {
            string sSql;
            Int32 nResultado1 = 0;
            Int32 nResultado2 = 0;
            SqlTransaction trans;
            // The transaction is opened first, and both statements below receive it so that they
            // commit or roll back together.
            trans = InterfaceSQL.AbrirTransaccion();


            //------------------------------------------------------------------------
            // Preparamos la ejecución del procedimiento
            //------------------------------------------------------------------------

            ListaParamsProc lstParametros = new ListaParamsProc();

            // One parameter list serves both statements, since each uses only the company and the
            // service code.
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_AGREGACION", SqlDbType.Int, COD_SERV_AGREGACION);


            // Primero desenganchamos el servicio de las rutas si lo tuviera
            sSql = "UPDATE SERV_RUTA SET COD_SERV_AGREGACION = NULL WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_AGREGACION=@COD_SERV_AGREGACION ";

            // Route rows stop pointing at the service before the delete, so none of them still
            // refers to the removed code. A result of -1 is treated as failure, which rolls back
            // and returns -1.
            nResultado1 = InterfaceSQL.EjecutarComandoSQL(sSql, lstParametros, trans);
            if (nResultado1 == -1)
            {
                trans.Rollback();
                return -1;
            }

            sSql = "DELETE FROM SERV_AGREGACION WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_AGREGACION=@COD_SERV_AGREGACION;";


            // Runs inside the same transaction, so a -1 here also undoes the SERV_RUTA update made
            // above.
            nResultado2 = InterfaceSQL.EjecutarComandoSQL(sSql, lstParametros, trans);
            if (nResultado2 == -1)
            {
                trans.Rollback();
                return -1;
            }


            // The commit is reached only after both statements returned something other than -1.
            trans.Commit();

            // Returns 1 on success however many rows each statement touched, including when no row
            // matched the delete.
            return 1;
        }

        /// <summary>
        /// Método para llenar los datos en las propiedades de la clase desde un conjunto de datos table
        /// </summary>
        /// <param name="dr">Registro de conjunto datos Table</param>
        public void LlenaDatos(DataRow dr)
        {
            COD_SERV_AGREGACION = Convert.ToInt32(dr["COD_SERV_AGREGACION"]);
            // Each column is copied only if the row's table has it and its text is non-empty. NULL
            // values become an empty string and leave the default in place.
            if (dr.Table.Columns.IndexOf("COD_SERV_AGREGACION") != -1)
                if (dr["COD_SERV_AGREGACION"].ToString().Length > 0) COD_SERV_AGREGACION = Convert.ToInt32(dr["COD_SERV_AGREGACION"]);
             if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            // A NULL COD_CLIENTE keeps 0, which Insert and Update turn back into NULL.
            if (dr.Table.Columns.IndexOf("COD_CLIENTE") != -1)
                if (dr["COD_CLIENTE"].ToString().Length > 0) COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);
            if (dr.Table.Columns.IndexOf("UNIDAD_MEDIDA_PRECIO") != -1)
                if (dr["UNIDAD_MEDIDA_PRECIO"].ToString().Length > 0) UNIDAD_MEDIDA_PRECIO = Convert.ToString(dr["UNIDAD_MEDIDA_PRECIO"]);
            if (dr.Table.Columns.IndexOf("ANOTACIONES") != -1)
                if (dr["ANOTACIONES"].ToString().Length > 0) ANOTACIONES = Convert.ToString(dr["ANOTACIONES"]);
            if (dr.Table.Columns.IndexOf("REFERENCIA") != -1)
                if (dr["REFERENCIA"].ToString().Length > 0) REFERENCIA = Convert.ToString(dr["REFERENCIA"]);
            if (dr.Table.Columns.IndexOf("AUTOMATIZAR_DESCRIPCION_EN_FACTURA") != -1)
                if (dr["AUTOMATIZAR_DESCRIPCION_EN_FACTURA"].ToString().Length > 0) AUTOMATIZAR_DESCRIPCION_EN_FACTURA = Convert.ToBoolean(dr["AUTOMATIZAR_DESCRIPCION_EN_FACTURA"]);
        }
    }
}
