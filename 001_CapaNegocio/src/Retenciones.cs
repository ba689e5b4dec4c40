/*
 * Holds one row of the RETENCIONES table in memory and writes it back. LlenaDatos fills the
 * properties from a DataRow, and ConsultaRetenciones calls it for each row it reads. Insert,
 * Update and Delete send the current property values as typed parameters to
 * InterfaceSQL.EjecutarComandoSQL and return whatever integer that call gives. The company key
 * always comes from Globals.ID_COMPANY, not from the ID_COMPANY property. A row loaded while one
 * company is active and saved while another is active is therefore written under the second
 * company.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Clase de la capa de negocio que controla la tabla de retenciones
    /// </summary>
    public class Retenciones
    {
        /// <summary>
        /// Origen del error
        /// </summary>
        private string _sOrigenError;


        /// <summary>
        /// Propiedades propias de la clase
        /// </summary>
        private int _ID_COMPANY;
        /// <summary>
        /// LlenaDatos fills this property, but Insert, Update and Delete do not read it; they take
        /// the company from Globals.ID_COMPANY.
        /// </summary>
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

       
        private int _COD_RETENCION;
        /// <summary>
        /// Together with the global company it forms the key that Update and Delete match on, so it
        /// must hold the stored code before those calls.
        /// </summary>
        public int COD_RETENCION
        {
            get { return _COD_RETENCION; }
            set { _COD_RETENCION = value; }
        }

        private string _DESCRIPCION;
        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        private decimal _PORCENTAJE;
        /// <summary>
        /// Written as a SqlDbType.Decimal parameter and read back with Convert.ToDecimal.
        /// </summary>
        public decimal PORCENTAJE
        {
            get { return _PORCENTAJE; }
            set { _PORCENTAJE = value; }
        }

        private string _CUENTA_CONTABLE;
        public string CUENTA_CONTABLE
        {
            get { return _CUENTA_CONTABLE; }
            set { _CUENTA_CONTABLE = value; }
        }

        private bool _AUTORETENCION;
        /// <summary>
        /// Written as a Bit parameter and read back with Convert.ToBoolean.
        /// </summary>
        public bool AUTORETENCION
        {
            get { return _AUTORETENCION; }
            set { _AUTORETENCION = value; }
        }

        /// <summary>
        /// Constructor de la clase Retenciones
        /// </summary>
        public Retenciones()
        {
            Init();
        }

        /// <summary>
        /// Método para inicializar las variables de la clase
        /// </summary>
        private void Init()
        {
            // LlenaDatos leaves these defaults in place for columns that are missing or NULL; for
            // example, a NULL CUENTA_CONTABLE stays an empty string.
            _ID_COMPANY = 0;
            _COD_RETENCION = 0;
            _DESCRIPCION = string.Empty;
            _PORCENTAJE = 0;

            _CUENTA_CONTABLE = string.Empty;
            _AUTORETENCION= false;

        }


        /// <summary>
        /// Método para insertar los datos en la tabla RETENCIONES
        /// </summary>
        public Int32 Insert()
        {
            string sSql;
            Int32 iResultado;

            //------------------------------------------------------------------------
            // Preparamos la ejecución del procedimiento
            //------------------------------------------------------------------------

            ListaParamsProc lstParametros = new ListaParamsProc();

            // The code is inserted exactly as set, and no key is generated here.
            // ConsultaRetenciones.RecuperaId returns the highest existing code for the company, or
            // 0 when there is none.
            sSql = @"INSERT INTO RETENCIONES(ID_COMPANY, COD_RETENCION, DESCRIPCION, PORCENTAJE, CUENTA_CONTABLE, AUTORETENCION) VALUES(@ID_COMPANY, @COD_RETENCION, @DESCRIPCION, @PORCENTAJE, @CUENTA_CONTABLE, @AUTORETENCION);"; ;

            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_RETENCION", SqlDbType.Int, COD_RETENCION);
            lstParametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lstParametros.Add("PORCENTAJE", SqlDbType.Decimal, PORCENTAJE);
            lstParametros.Add("CUENTA_CONTABLE", SqlDbType.VarChar, CUENTA_CONTABLE);
            lstParametros.Add("AUTORETENCION", SqlDbType.Bit, AUTORETENCION);

            // Unlike in the query classes, no try/catch wraps this call, so any exception from
            // InterfaceSQL reaches the caller unchanged.
            iResultado = InterfaceSQL.EjecutarComandoSQL(sSql, lstParametros);

            return iResultado;
        }

        /// <summary>
        /// Método para modificar los datos de la tabla RETENCIONES
        /// </summary>
        public Int32 Update()
        {
            string sSql;
            Int32 iResultado;

            //------------------------------------------------------------------------
            // Preparamos la ejecución del procedimiento
            //------------------------------------------------------------------------

            ListaParamsProc lstParametros = new ListaParamsProc();

            // The key columns are assigned the same values the WHERE clause matches, so the key
            // never changes through this statement. Only DESCRIPCION, PORCENTAJE, CUENTA_CONTABLE
            // and AUTORETENCION take new values.
            sSql = @"UPDATE RETENCIONES SET ID_COMPANY=@ID_COMPANY, COD_RETENCION=@COD_RETENCION, DESCRIPCION=@DESCRIPCION, PORCENTAJE=@PORCENTAJE, CUENTA_CONTABLE=@CUENTA_CONTABLE, AUTORETENCION=@AUTORETENCION WHERE ID_COMPANY=@ID_COMPANY AND COD_RETENCION=@COD_RETENCION;";

            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_RETENCION", SqlDbType.Int, COD_RETENCION);
            lstParametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lstParametros.Add("PORCENTAJE", SqlDbType.Decimal, PORCENTAJE);
            lstParametros.Add("CUENTA_CONTABLE", SqlDbType.VarChar, CUENTA_CONTABLE);
            lstParametros.Add("AUTORETENCION", SqlDbType.Bit, AUTORETENCION);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSql, lstParametros);

            return iResultado;
        }

        /// <summary>
        /// Método para borrar los datos de la tabla RETENCIONES
        /// </summary>
        public Int32 Delete()
        {
            string sSql;
            Int32 iResultado;

            //------------------------------------------------------------------------
            // Preparamos la ejecución del procedimiento
            //------------------------------------------------------------------------

            ListaParamsProc lstParametros = new ListaParamsProc();

            // Only the global company and COD_RETENCION are used; the other properties play no
            // part in the delete.
            sSql = "DELETE FROM RETENCIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_RETENCION=@COD_RETENCION;";

            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_RETENCION", SqlDbType.Int, COD_RETENCION);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSql, lstParametros);

            return iResultado;
        }

        /// <summary>
        /// Método para llenar los datos en las propiedades de la clase desde un conjunto de datos table
        /// </summary>
        /// <param name="dr">Registro de conjunto datos Table</param>
        public void LlenaDatos(DataRow dr)
        {
            // Each column is copied only when the table has it and its text form is non-empty.
            // DBNull converts to an empty string, so NULL values and absent columns keep the
            // current property value. This lets a partial SELECT fill just some properties, and on
            // a reused object it keeps earlier values.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                 if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_RETENCION") != -1)
                if (dr["COD_RETENCION"].ToString().Length > 0) COD_RETENCION = Convert.ToInt32(dr["COD_RETENCION"]);
             if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("PORCENTAJE") != -1)
                if (dr["PORCENTAJE"].ToString().Length > 0) PORCENTAJE = Convert.ToDecimal(dr["PORCENTAJE"]);
            if (dr.Table.Columns.IndexOf("CUENTA_CONTABLE") != -1)
                if (dr["CUENTA_CONTABLE"].ToString().Length > 0) CUENTA_CONTABLE = Convert.ToString(dr["CUENTA_CONTABLE"]);
            if (dr.Table.Columns.IndexOf("AUTORETENCION") != -1)
                if (dr["AUTORETENCION"].ToString().Length > 0) AUTORETENCION = Convert.ToBoolean(dr["AUTORETENCION"]);
        }
    }
}
