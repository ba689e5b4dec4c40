/*
 * Represents one link between a supplier, an activity and a user in PROVEEDOR_ACTIVIDAD_USUARIO,
 * keyed by company, supplier, activity and user codes. A caller sets the codes, directly or
 * through LlenaDatos from a query row, and then calls Insert, Update, Delete or DeleteAllUsuarios.
 * Each of these builds integer parameters from the current properties and runs one statement
 * through InterfaceSQL on the inherited TRANS. Each returns the value
 * InterfaceSQL.EjecutarComandoSQL gives back. Every statement binds the company code from
 * Globals.ID_COMPANY, not from the ID_COMPANY property.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ProveedorActividadUsuario : ObjetoTransaccional 
    {
        #region OBJETOS ASOCIADOS A LA CLASE
        String _sOrigenError;
        #endregion

        #region ATRIBUTOS DE LA CLASE
        /// <summary>
        /// Holds the company code set by Init or LlenaDatos; the SQL statements bind
        /// Globals.ID_COMPANY instead, so changing this value does not change which company's rows
        /// are written or deleted.
        /// </summary>
        private int _ID_COMPANY;
        private int _COD_PROVEEDOR;
        private int _COD_ACTIVIDAD;
        private int _COD_USUARIO;
        #endregion

        #region INICIALIZACIONES DE LA CLASE
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        public int COD_PROVEEDOR
        {
            get { return _COD_PROVEEDOR; }
            set { _COD_PROVEEDOR = value; }
        }

        public int COD_ACTIVIDAD
        {
            get { return _COD_ACTIVIDAD; }
            set { _COD_ACTIVIDAD = value; }
        }

        public int COD_USUARIO
        {
            get { return _COD_USUARIO; }
            set { _COD_USUARIO = value; }
        }

		public ProveedorActividadUsuario()
        {
            this.Init();
        }

        private void Init()
        {
            // The company defaults to the session's company and the other codes to 0, so an object
            // that LlenaDatos never fills carries zero codes.
            _ID_COMPANY = Globals.ID_COMPANY;
            _COD_PROVEEDOR = 0;
            _COD_ACTIVIDAD = 0;
            _COD_USUARIO = 0;
        }
        #endregion

        #region PROPIEDADES PUBLICAS

        #endregion

        #region METODOS PUBLICOS
        public int Insert()
        {
            // The key values come straight from the current properties, so COD_PROVEEDOR,
            // COD_ACTIVIDAD and COD_USUARIO must be set before calling.
            string sConsulta = "INSERT INTO PROVEEDOR_ACTIVIDAD_USUARIO" +
                               "(ID_COMPANY, COD_PROVEEDOR, COD_ACTIVIDAD, COD_USUARIO) " +
                               "VALUES" +
                               "(@ID_COMPANY, @COD_PROVEEDOR, @COD_ACTIVIDAD, @COD_USUARIO);";
            ListaParamsProc oListaParams = new ListaParamsProc();
            oListaParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            oListaParams.Add("COD_PROVEEDOR", System.Data.SqlDbType.Int, COD_PROVEEDOR);
            oListaParams.Add("COD_ACTIVIDAD", System.Data.SqlDbType.Int, COD_ACTIVIDAD);
            oListaParams.Add("COD_USUARIO", System.Data.SqlDbType.Int, COD_USUARIO);

            int iRetorno = InterfaceSQL.EjecutarComandoSQL(sConsulta, oListaParams, TRANS);
            return iRetorno;
        }

        public int Update()
        {
            // The SET list assigns each column the same value the WHERE clause matches on, so a
            // matched row keeps its values and the key cannot be changed through this method.
            string sConsulta = "UPDATE PROVEEDOR_ACTIVIDAD_USUARIO SET ID_COMPANY=@ID_COMPANY, COD_PROVEEDOR=@COD_PROVEEDOR, COD_ACTIVIDAD=@COD_ACTIVIDAD, COD_USUARIO=@COD_USUARIO " +
                "WHERE ID_COMPANY=@ID_COMPANY AND COD_PROVEEDOR=@COD_PROVEEDOR AND COD_ACTIVIDAD=@COD_ACTIVIDAD" +
                " AND COD_USUARIO=@COD_USUARIO;";
            ListaParamsProc oListaParams = new ListaParamsProc();
            oListaParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            oListaParams.Add("COD_PROVEEDOR", System.Data.SqlDbType.Int, COD_PROVEEDOR);
            oListaParams.Add("COD_ACTIVIDAD", System.Data.SqlDbType.Int, COD_ACTIVIDAD);
            oListaParams.Add("COD_USUARIO", System.Data.SqlDbType.Int, COD_USUARIO);

            int iRetorno = InterfaceSQL.EjecutarComandoSQL(sConsulta, oListaParams, TRANS);
            return iRetorno;
        }

        public int Delete()
        {
            // Removes only the link identified by all four key values.
            string sConsulta = "DELETE FROM PROVEEDOR_ACTIVIDAD_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_PROVEEDOR=@COD_PROVEEDOR" +
                " AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_USUARIO=@COD_USUARIO;";
            ListaParamsProc oListaParams = new ListaParamsProc();
            oListaParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            oListaParams.Add("COD_PROVEEDOR", System.Data.SqlDbType.Int, COD_PROVEEDOR);
            oListaParams.Add("COD_ACTIVIDAD", System.Data.SqlDbType.Int, COD_ACTIVIDAD);
            oListaParams.Add("COD_USUARIO", System.Data.SqlDbType.Int, COD_USUARIO);

            int iRetorno = InterfaceSQL.EjecutarComandoSQL(sConsulta, oListaParams, TRANS);
            return iRetorno;
        }

        public int DeleteAllUsuarios()
        {
            // objetos locales
            string sConsulta;
            int iRetorno;
            ListaParamsProc oListaParams = new ListaParamsProc();

            oListaParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            oListaParams.Add("COD_PROVEEDOR", System.Data.SqlDbType.Int, COD_PROVEEDOR);
            oListaParams.Add("COD_ACTIVIDAD", System.Data.SqlDbType.Int, COD_ACTIVIDAD);

            // COD_USUARIO is not part of this filter, so every user linked to the current supplier
            // and activity is removed in one statement.
            sConsulta = "DELETE FROM PROVEEDOR_ACTIVIDAD_USUARIO WHERE ID_COMPANY=@ID_COMPANY" +
                " AND COD_PROVEEDOR=@COD_PROVEEDOR AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sConsulta, oListaParams, TRANS);
            return iRetorno;
        }

        public void LlenaDatos(DataRow dr)
        {
            // Each column is copied only if the row's table has it and its text is non-empty;
            // DBNull.ToString() is empty, so a NULL value, like an absent column, leaves the
            // current value untouched.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_PROVEEDOR") != -1)
                if (dr["COD_PROVEEDOR"].ToString().Length > 0) COD_PROVEEDOR = Convert.ToInt32(dr["COD_PROVEEDOR"]);
            if (dr.Table.Columns.IndexOf("COD_ACTIVIDAD") != -1)
                if (dr["COD_ACTIVIDAD"].ToString().Length > 0) COD_ACTIVIDAD = Convert.ToInt32(dr["COD_ACTIVIDAD"]);
            if (dr.Table.Columns.IndexOf("COD_USUARIO") != -1)
                if (dr["COD_USUARIO"].ToString().Length > 0) COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);
        }
        #endregion

        #region METODOS PRIVADOS
        #endregion
    }
}
