/*
 * Holds one PROVEEDOR_GRUPO row, a code and a description within the current company, and writes
 * it back. Insert, Update and Delete each run one command through InterfaceSQL.EjecutarComandoSQL,
 * keyed by Globals.ID_COMPANY and COD_PROVEEDOR_GRUPO, with no transaction argument, and return
 * its row count. LlenaDatos fills the object from a DataRow, as ConsultaProveedorGrupo does.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ProveedorGrupo
    {
        #region Declarations

        private String _sOrigenError;

        private int _COD_PROVEEDOR_GRUPO;
        private String _DESCRIPCION;

        #endregion
        #region Propiedades

        public int COD_PROVEEDOR_GRUPO
        {
            get { return _COD_PROVEEDOR_GRUPO; }
            set { _COD_PROVEEDOR_GRUPO = value; }
        }
        public String DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        #endregion
        #region Constructor
        public ProveedorGrupo()
        {
            Init();
        } // ProveedorGrupo
        #endregion
        #region Metodos

        /// <summary>
        /// Inicializa los campos de la clase
        /// </summary>
        private void Init()
        {
            // -1 until set; Insert sends whatever value is here, so the caller must assign the
            // code first.
            _COD_PROVEEDOR_GRUPO = -1;
            _DESCRIPCION = string.Empty;

            _DESCRIPCION = string.Empty;

            _sOrigenError = this.GetType().ToString();
        } // Init


        /// <summary>
        /// Inserta un registro nuevo en la base
        /// </summary>
        public int Insert()
        {
            string comandoSql;
            int rows;

            ListaParamsProc listaParamsProc = new ListaParamsProc();

            comandoSql = "INSERT INTO PROVEEDOR_GRUPO (ID_COMPANY, COD_PROVEEDOR_GRUPO, DESCRIPCION) "
                       + "VALUES (@ID_COMPANY, @COD_PROVEEDOR_GRUPO, @DESCRIPCION)";

			listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParamsProc.Add("COD_PROVEEDOR_GRUPO", SqlDbType.Int, this.COD_PROVEEDOR_GRUPO);
            listaParamsProc.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);

            // The count is returned as is; unlike IVA.Insert, nothing here checks it or opens a
            // transaction.
            rows = InterfaceSQL.EjecutarComandoSQL(comandoSql, listaParamsProc);


            return rows;

        } // Insert




        /// <summary>
        /// Actualiza el registro en la pase de datos
        /// </summary>
        public int Update()
        {
            string comandoSql;
            int rows;

            ListaParamsProc listaParamsProc = new ListaParamsProc();

            // Only DESCRIPCION changes; the company and code in the WHERE clause pick the row.
            comandoSql = "UPDATE PROVEEDOR_GRUPO SET DESCRIPCION=@DESCRIPCION "
                        + "WHERE ID_COMPANY = @ID_COMPANY AND COD_PROVEEDOR_GRUPO=@COD_PROVEEDOR_GRUPO;";

			listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParamsProc.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);
            listaParamsProc.Add("COD_PROVEEDOR_GRUPO", SqlDbType.Int, this.COD_PROVEEDOR_GRUPO);

            rows = InterfaceSQL.EjecutarComandoSQL(comandoSql, listaParamsProc);


            return rows;
        } // Update




        /// <summary>
        /// Borra el registro de la base.
        /// </summary>
        public int Delete()
        {
            string comandoSql;
            int rows;

            ListaParamsProc listaParamsProc = new ListaParamsProc();

            // Removes the row whose company and code match this object; DESCRIPCION is ignored.
            comandoSql = "DELETE FROM PROVEEDOR_GRUPO WHERE ID_COMPANY = @ID_COMPANY AND COD_PROVEEDOR_GRUPO=@COD_PROVEEDOR_GRUPO;";

			listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParamsProc.Add("COD_PROVEEDOR_GRUPO", SqlDbType.Int, this.COD_PROVEEDOR_GRUPO);

            rows = InterfaceSQL.EjecutarComandoSQL(comandoSql, listaParamsProc);

            return rows;
        } // Delete

        /// <summary>
        /// Llena los datos de la fila enviada.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // The code column is required and read without checks. DESCRIPCION is copied only when
            // it is present and non-empty, so a NULL description keeps string.Empty.
            this.COD_PROVEEDOR_GRUPO = Convert.ToInt32(dr["COD_PROVEEDOR_GRUPO"]);
            if ((dr.Table.Columns.IndexOf("DESCRIPCION") != -1))
                if (dr["DESCRIPCION"].ToString().Length > 0) this.DESCRIPCION = dr["DESCRIPCION"].ToString();

            
        } // LlenarDatos

        #endregion

    }
}
