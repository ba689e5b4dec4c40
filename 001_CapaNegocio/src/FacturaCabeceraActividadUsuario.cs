/*
 * Holds one row of FACTURA_CABECERA_ACTIVIDAD_USUARIO, which pairs a user code with an activity
 * identified by company, COD_FACTURA, COD_EMPRESA, SERIE and COD_ACTIVIDAD. Insert, Update and
 * Delete address a single row by all six columns. DeleteAllUsuarios drops every user of one
 * activity by leaving COD_USUARIO out of the filter. All commands take the company from
 * Globals.ID_COMPANY and call InterfaceSQL.EjecutarComandoSQL without the inherited TRANS.
 * LlenaDatos fills the properties from a DataRow.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Clase: FacturaCabeceraActividadUsuario.cs
    /// Descripción: Clase de Entidad que implementa los objetos de la tabla FACTURA_CABECERA_ACTIVIDAD_USUARIO
    /// </summary>
    public class FacturaCabeceraActividadUsuario : ObjetoTransaccional
    {
        #region "Atributos de instancia"

        private string _sOrigenError;
        private int _ID_COMPANY;
        private string _COD_FACTURA;
        private int _COD_EMPRESA;
        private string _SERIE;
        private int _COD_ACTIVIDAD;
        /// <summary>
        /// This is the last key part. No code here computes it, so the caller sets it before
        /// Insert, Update or Delete.
        /// </summary>
        private int _COD_USUARIO;

        #endregion

        #region "Propiedades"

        /// <summary>
        /// Starts at Globals.ID_COMPANY from Init, and LlenaDatos never changes it. The commands
        /// read Globals.ID_COMPANY directly, not this property.
        /// </summary>
        public int ID_COMPANY
        {
            get => _ID_COMPANY;
            set => _ID_COMPANY = value;
        }

        public string COD_FACTURA
        {
            get => _COD_FACTURA;
            set => _COD_FACTURA = value;
        }

        public int COD_EMPRESA
        {
            get => _COD_EMPRESA;
            set => _COD_EMPRESA = value;
        }

        public string SERIE
        {
            get => _SERIE;
            set => _SERIE = value;
        }

        public int COD_ACTIVIDAD
        {
            get => _COD_ACTIVIDAD;
            set => _COD_ACTIVIDAD = value;
        }

        public int COD_USUARIO
        {
            get => _COD_USUARIO;
            set => _COD_USUARIO = value;
        }

        #endregion

        #region "Constructor"

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public FacturaCabeceraActividadUsuario()
        {
            // Inicializamos los atributos de instancia
            Init();
        }
        #endregion

        #region "Metodos Privados"

        /// <summary>
        /// Inicializar
        /// </summary>
        private void Init()
        {
            // Inicializamos los atributos privados
            _ID_COMPANY = Globals.ID_COMPANY;
            _COD_FACTURA = String.Empty;
            _COD_EMPRESA = 0;
            _SERIE = String.Empty;
            _COD_ACTIVIDAD = 0;
            _COD_USUARIO = 0;
        }

        #endregion

        #region "Métodos Públicos"

        /// <summary>
        /// Insert
        /// </summary>
        /// <returns></returns>
        public int Insert()
        {
            string sCommandSql = String.Empty;
            int iRowsAffect = 0;
            ListaParamsProc LParams = new ListaParamsProc();
            // Unlike the document entity, nothing is numbered here: all six values come straight
            // from the properties.
            sCommandSql = $"INSERT INTO FACTURA_CABECERA_ACTIVIDAD_USUARIO(ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, COD_ACTIVIDAD, COD_USUARIO) VALUES(@ID_COMPANY, @COD_FACTURA, @COD_EMPRESA, @SERIE, @COD_ACTIVIDAD, @COD_USUARIO);";
            LParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            LParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            LParams.Add("SERIE", SqlDbType.VarChar, SERIE);
            LParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            LParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            // TRANS is not passed here, so any transaction the caller assigned to this object is
            // not handed to InterfaceSQL. The same holds for every command in this class.
            iRowsAffect = InterfaceSQL.EjecutarComandoSQL(sCommandSql, LParams);
            // Retornamos
            return iRowsAffect;
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            string sCommandSql = String.Empty;
            int iRowsAffect = 0;
            ListaParamsProc LParams = new ListaParamsProc();
            // Every SET column is a key column that also appears in WHERE with the same parameter,
            // so a matched row is written back with the values it already has. The result is the
            // number of rows matching the key, 0 when none do.
            sCommandSql = $"UPDATE FACTURA_CABECERA_ACTIVIDAD_USUARIO SET ID_COMPANY=@ID_COMPANY, COD_FACTURA=@COD_FACTURA, COD_EMPRESA=@COD_EMPRESA, SERIE=@SERIE, COD_ACTIVIDAD=@COD_ACTIVIDAD, COD_USUARIO=@COD_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_USUARIO=@COD_USUARIO;";
            LParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            LParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            LParams.Add("SERIE", SqlDbType.VarChar, SERIE);
            LParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            LParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            iRowsAffect = InterfaceSQL.EjecutarComandoSQL(sCommandSql, LParams);
            // Retornamos
            return iRowsAffect;
        }

        /// <summary>
        /// Delete
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            string sCommandSql = String.Empty;
            int iRowsAffect = 0;
            ListaParamsProc LParams = new ListaParamsProc();
            // Removes the rows matching all six values. Returns 0 when that user is not linked to
            // the activity.
            sCommandSql = $"DELETE FROM FACTURA_CABECERA_ACTIVIDAD_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_USUARIO=@COD_USUARIO;";
            LParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            LParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            LParams.Add("SERIE", SqlDbType.VarChar, SERIE);
            LParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            LParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            iRowsAffect = InterfaceSQL.EjecutarComandoSQL(sCommandSql, LParams);
            // Retornamos
            return iRowsAffect;
        }

        /// <summary>
        /// Elimina Usuarios
        /// </summary>
        /// <returns></returns>
        public int DeleteAllUsuarios()
        {
            string sCommandSql = String.Empty;
            int iRowsAffect = 0;
            ListaParamsProc LParams = new ListaParamsProc();
            // COD_USUARIO is left out of the WHERE clause, so every user row of the activity goes
            // at once and the COD_USUARIO property is ignored. Example: an activity with users 3,
            // 7 and 9 loses all three, and the method returns 3.
            sCommandSql = $"DELETE FROM FACTURA_CABECERA_ACTIVIDAD_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";
            LParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParams.Add("COD_FACTURA", SqlDbType.NVarChar, COD_FACTURA);
            LParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            LParams.Add("SERIE", SqlDbType.NVarChar, SERIE);
            LParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            // Returns 0, not an error, when the activity had no users.
            iRowsAffect = InterfaceSQL.EjecutarComandoSQL(sCommandSql, LParams);
            // Retornamos
            return iRowsAffect;
        }

        /// <summary>
        /// LlenaDatos
        /// </summary>
        /// <returns></returns>
        public void LlenaDatos(DataRow dr)
        {
            // A column is taken only when it is present and its text is not empty; otherwise the
            // property keeps its value, so a NULL leaves the Init default. ID_COMPANY is not read,
            // so it stays at the Globals value set in Init.
            if (dr.Table.Columns.IndexOf("COD_FACTURA") != -1) if (dr["COD_FACTURA"].ToString().Length > 0) COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]);
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("SERIE") != -1) if (dr["SERIE"].ToString().Length > 0) SERIE = Convert.ToString(dr["SERIE"]);
            if (dr.Table.Columns.IndexOf("COD_ACTIVIDAD") != -1) if (dr["COD_ACTIVIDAD"].ToString().Length > 0) COD_ACTIVIDAD = Convert.ToInt32(dr["COD_ACTIVIDAD"]);
            if (dr.Table.Columns.IndexOf("COD_USUARIO") != -1) if (dr["COD_USUARIO"].ToString().Length > 0) COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);
        }

        #endregion
    }
}
