/*
 * Maps rows of the INCIDENCIA_TIPO table, keyed by company and a text code, to IncidenciaTipo
 * objects and back. IncidenciaTipo writes itself with Insert, Update and Delete, each binding
 * Globals.ID_COMPANY and its own properties as parameters for InterfaceSQL.EjecutarComandoSQL.
 * ConsultaIncidenciaTipo reads. ConsultaGrid and ConsultaFicha return raw DataTables, CargarGrid
 * and CargarFicha turn those rows into objects through LlenaDatos, and Existe checks a single
 * code. Every statement filters on Globals.ID_COMPANY, so the value held there at call time
 * decides which company's rows are read or changed.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
    /// <summary>
    /// Summary description for IncidenciaTipo.
    /// </summary>
    public class IncidenciaTipo
    {
        #region Variables privadas
        string _sOrigenError;

        // CAMPOS DE LA CLASE
        string _COD_INCIDENCIA_TIPO;
        string _DESCRIPCION;

        #endregion

        #region Variables publicas para almacenar los campos de la tabla
        public string COD_INCIDENCIA_TIPO
        {
            set { _COD_INCIDENCIA_TIPO = value; }
            get { return _COD_INCIDENCIA_TIPO; }
        }

        public string DESCRIPCION
        {
            set { _DESCRIPCION = value; }
            get { return _DESCRIPCION; }
        }
        #endregion

        /// <summary>
        /// Init leaves both fields as String.Empty, so a fresh object never holds null.
        /// </summary>
        public IncidenciaTipo()
        {
            Init();
        }

        void Init()
        {
            _COD_INCIDENCIA_TIPO = String.Empty;
            _DESCRIPCION = String.Empty;

            // Full type name, e.g. "Capa_Negocio.IncidenciaTipo".
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Inserta la clase
        /// </summary>
        /// <returns></returns>
        public int Insert()
        {
            string sentenciaSQL;
            ListaParamsProc lParametros = new ListaParamsProc();
            int exito;

            // The caller supplies the code; nothing is generated here. There is no try/catch, so
            // any error from EjecutarComandoSQL reaches the caller unwrapped, and its int result
            // is returned unchanged.
            sentenciaSQL = "INSERT INTO INCIDENCIA_TIPO (ID_COMPANY, COD_INCIDENCIA_TIPO, DESCRIPCION) VALUES (@ID_COMPANY, @COD_INCIDENCIA_TIPO, @DESCRIPCION)";

            lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParametros.Add("COD_INCIDENCIA_TIPO", SqlDbType.VarChar, COD_INCIDENCIA_TIPO);
            lParametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);

            exito = InterfaceSQL.EjecutarComandoSQL(sentenciaSQL, lParametros);

            return exito;
        }

        /// <summary>
        /// Actualiza la clase
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            string sentenciaSQL;
            ListaParamsProc lParametros = new ListaParamsProc();
            int exito;

            // Only DESCRIPCION is written. COD_INCIDENCIA_TIPO acts as the lookup key, so changing
            // it on the object makes Update target a different row instead of renaming this one.
            sentenciaSQL = "UPDATE INCIDENCIA_TIPO SET DESCRIPCION=@DESCRIPCION WHERE ID_COMPANY = @ID_COMPANY AND COD_INCIDENCIA_TIPO=@COD_INCIDENCIA_TIPO;";

            lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lParametros.Add("COD_INCIDENCIA_TIPO", SqlDbType.VarChar, COD_INCIDENCIA_TIPO);

            exito = InterfaceSQL.EjecutarComandoSQL(sentenciaSQL, lParametros);

            return exito;
        }

        /// <summary>
        /// Elimina la clase
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            string sentenciaSQL;
            ListaParamsProc lParametros = new ListaParamsProc();
            int exito;

            // Only the company and the code identify the row; DESCRIPCION plays no part.
            sentenciaSQL = "DELETE FROM INCIDENCIA_TIPO WHERE ID_COMPANY = @ID_COMPANY AND COD_INCIDENCIA_TIPO=@COD_INCIDENCIA_TIPO;";

            lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParametros.Add("COD_INCIDENCIA_TIPO", SqlDbType.VarChar, COD_INCIDENCIA_TIPO);

            exito = InterfaceSQL.EjecutarComandoSQL(sentenciaSQL, lParametros);

            return exito;
        }

        /// <summary>
        /// Vuelca los campos de la consulta en las propiedades de la clase
        /// </summary>
        /// <returns></returns>
        public void LlenaDatos(DataRow dr)
        {
            // The column must exist in the row, or the indexer throws. Convert.ToString turns a
            // DBNull value into an empty string.
            COD_INCIDENCIA_TIPO = System.Convert.ToString(dr["COD_INCIDENCIA_TIPO"]);

            // DESCRIPCION is optional. It is overwritten only when the column exists and its text
            // is non-empty, so a NULL or '' value keeps whatever the object already held:
            // String.Empty on a new object, the old text on a reused one.
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = dr["DESCRIPCION"].ToString();
        }
    }


    /// <summary>
    /// Summary description for ConsultaIncidenciaTipo.
    /// </summary>
    public class ConsultaIncidenciaTipo
    {

        #region Variables privadas
        private string _sOrigenError;
        #endregion


        public ConsultaIncidenciaTipo()
        {

            Init();
        }

        void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        #region Metodos
        /// <summary>
        /// Consulta para rellenar el Grid
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaGrid()
        {
            // Rows are ordered by the code as text, so for example 'A10' sorts before 'A2'.
            DataTable dtRetorno;
            ListaParamsProc lParametros = new ListaParamsProc();
            lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dtRetorno = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM INCIDENCIA_TIPO WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_INCIDENCIA_TIPO", lParametros);
            }
            catch (Exception ex)
            {
                // Only the message text is carried over, with the full type name placed directly
                // in front of it and no separator.
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtRetorno;
        }

        /// <summary>
        /// Método para cargar la Ficha.
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaFicha(string iKey)
        {
            // The parameters are added inside the try, so a failure while building them is wrapped
            // the same way.
            DataTable dtRetorno;
            ListaParamsProc lParametros = new ListaParamsProc();

            try
            {
                lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParametros.Add("COD_INCIDENCIA_TIPO", SqlDbType.VarChar, iKey);
                dtRetorno = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM INCIDENCIA_TIPO WHERE ID_COMPANY = @ID_COMPANY AND COD_INCIDENCIA_TIPO=@COD_INCIDENCIA_TIPO", lParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtRetorno;
        }


        /// <summary>
        /// Método para cargar el Objeto con los datos de la Consulta.
        /// </summary>
        /// <returns></returns>
        public List<IncidenciaTipo> CargarGrid()
        {
            IncidenciaTipo iIncidenciaIncidenciaTipo;
            List<IncidenciaTipo> listaRetorno = new List<IncidenciaTipo>();

            // Each row gets its own new object, in the order ConsultaGrid returns the rows. An
            // empty table gives an empty list, not null.
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                iIncidenciaIncidenciaTipo = new IncidenciaTipo();
                iIncidenciaIncidenciaTipo.LlenaDatos(dr);
                listaRetorno.Add(iIncidenciaIncidenciaTipo);
            }

            return listaRetorno;
        }

        /// <summary>
        /// Método para cargar los datos en la Ficha.
        /// </summary>
        public IncidenciaTipo CargarFicha(string iKey)
        {
            // Each matching row overwrites the same object, so the last one wins. With no match,
            // the object keeps its Init values and COD_INCIDENCIA_TIPO is String.Empty; Existe is
            // the direct check.
            IncidenciaTipo retorno = new IncidenciaTipo();

            foreach (DataRow dr in ConsultaFicha(iKey).Rows)
            {
                retorno.LlenaDatos(dr);
            }

            return retorno;
        }

        /// <summary>
        //// Comprueba Existe el registro por su CODIGO.
        /// </summary>
        /// <param name="iKey"></param>
        /// <returns></returns>
        public bool Existe(string iKey)
        {
            string sentenciaSQL;
            DataTable dtDatos;
            ListaParamsProc lParametros = new ListaParamsProc();

            // Only the key column is fetched. One or more rows returned gives true.
            sentenciaSQL = "SELECT COD_INCIDENCIA_TIPO FROM INCIDENCIA_TIPO WHERE ID_COMPANY = @ID_COMPANY AND COD_INCIDENCIA_TIPO=@COD_INCIDENCIA_TIPO;";

            lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParametros.Add("COD_INCIDENCIA_TIPO", SqlDbType.VarChar, iKey);

            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sentenciaSQL, lParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dtDatos.Rows.Count == 0)
                return false;
            else
                return true;
        }


        #endregion

    }
}
