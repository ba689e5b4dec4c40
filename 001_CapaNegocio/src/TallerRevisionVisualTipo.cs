using System;
using System.Data.SqlClient;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// One inspection type in the company catalogue, keyed by ID_COMPANY and COD_REVISION_TIPO.
    /// </summary>
    public class TallerRevisionVisualTipo
    {
        #region Atributos

        private string _sOrigenError;
        private int _ID_COMPANY;
        private int _COD_REVISION_TIPO;
        private string _DESCRIPCION;

        #endregion

        #region Propiedades

        /// <summary>
        /// Insert, Update and Delete write Globals.ID_COMPANY, not this property. LlenaDatos never
        /// fills it.
        /// </summary>
        public int ID_COMPANY { get { return _ID_COMPANY; } set { _ID_COMPANY = value; } }
        public int COD_REVISION_TIPO { get { return _COD_REVISION_TIPO; } set { _COD_REVISION_TIPO = value; } }
        public string DESCRIPCION { get { return _DESCRIPCION; } set { _DESCRIPCION = value; } }

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor pseudo-privado
        /// </summary>
        public TallerRevisionVisualTipo()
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
            _COD_REVISION_TIPO = 0;
            _DESCRIPCION = string.Empty;
        }

        /// <summary>
        /// Inserta en la BD la revisión tipo
        /// </summary>
        /// <returns>Número de registros insertados</returns>
        public int Insert()
        {
            string query;
            int resultado;
            ListaParamsProc pars = new ListaParamsProc();

            //Consulta para la inserción
            query = "INSERT INTO TALLER_REVISION_VISUAL_TIPO(ID_COMPANY, COD_REVISION_TIPO, DESCRIPCION) " +
                    "VALUES(@ID_COMPANY, @COD_REVISION_TIPO, @DESCRIPCION);";

            // The code is always recalculated as the current maximum plus one, replacing any value
            // the caller set. With existing codes 1, 2 and 5, the new type gets 6. On an empty
            // catalogue it gets 1.
            ConsultaTallerRevisionVisualTipo consultaTallerRevisionVisualTipo = new ConsultaTallerRevisionVisualTipo();
            // Nos aseguramos que el id insertardo no exista
            COD_REVISION_TIPO = consultaTallerRevisionVisualTipo.RecuperaId() + 1;

            //Añade los valores de los parámetros
            pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pars.Add("COD_REVISION_TIPO", SqlDbType.Int, COD_REVISION_TIPO);
            pars.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            //Ejecuta la inserción
            resultado = InterfaceSQL.EjecutarComandoSQL(query, pars);

            return resultado;
        }

        /// <summary>
        /// Actualiza en la BD la revisión tipo
        /// </summary>
        /// <returns>Número de registros actualizados</returns>
        public int Update()
        {
            // COD_REVISION_TIPO appears both in SET and in WHERE with the same value. Only
            // DESCRIPCION actually changes, and a code cannot be renumbered through this method.
            string query;
            int resultado;
            ListaParamsProc pars = new ListaParamsProc();

            //Consulta para la actualización
            query = "UPDATE TALLER_REVISION_VISUAL_TIPO " +
                    "SET COD_REVISION_TIPO=@COD_REVISION_TIPO, DESCRIPCION=@DESCRIPCION " +
                    "WHERE ID_COMPANY=@ID_COMPANY AND COD_REVISION_TIPO=@COD_REVISION_TIPO;";

            //Añade los valores de los parámetros
            pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pars.Add("COD_REVISION_TIPO", SqlDbType.Int, COD_REVISION_TIPO);
            pars.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            //Ejecuta la actualización
            resultado = InterfaceSQL.EjecutarComandoSQL(query, pars);

            return resultado;
        }

        /// <summary>
        /// Borra en la BD la revisión tipo
        /// </summary>
        /// <returns>Número de registros borrados</returns>
        public int Delete()
        {
            // Returns 0 when no row matches the company and code.
            string query;
            int resultado;
            ListaParamsProc pars = new ListaParamsProc();
            //Consulta para el borrado
            query = "DELETE FROM TALLER_REVISION_VISUAL_TIPO " +
                    "WHERE ID_COMPANY=@ID_COMPANY AND COD_REVISION_TIPO=@COD_REVISION_TIPO;";
            //Añade los valores de los parámetros
            pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pars.Add("COD_REVISION_TIPO", SqlDbType.Int, COD_REVISION_TIPO);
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
            // A column that is absent, NULL or empty leaves the current value untouched. Rows from
            // partial selects are therefore accepted.
            if (dr.Table.Columns.IndexOf("COD_REVISION_TIPO") != -1)
                if (dr["COD_REVISION_TIPO"].ToString().Length > 0)
                    COD_REVISION_TIPO = Convert.ToInt32(dr["COD_REVISION_TIPO"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
        }

        #endregion
    }
}
