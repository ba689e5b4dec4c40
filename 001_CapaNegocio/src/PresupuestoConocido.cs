/*
 * Maps rows of the PRESUPUESTO_CONOCIDO table, keyed by company and an integer code, to
 * PresupuestoConocido objects and back. PresupuestoConocido writes itself with Insert, Update and
 * Delete, each binding Globals.ID_COMPANY and its properties for InterfaceSQL.EjecutarComandoSQL.
 * ConsultaPresupuestoConocido reads. ConsultaGrid and ConsultaFicha return DataTables, CargarGrid
 * and CargarFicha build objects through LlenaDatos, Existe tests one code, and RecuperaId returns
 * the highest code stored for the company. All statements are limited to the current
 * Globals.ID_COMPANY.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
    /// <summary>
    /// Descripción del presupuesto conocido.
    /// </summary>
    public class PresupuestoConocido
    {
        #region Variables privadas
        string _sOrigenError;

        // CAMPOS DE LA CLASE
        int _COD_CONOCIDO;
        string _DESCRIPCION;

        #endregion

        #region Variables publicas para almacenar los campos de la tabla
        public int COD_CONOCIDO
        {
            set { _COD_CONOCIDO = value; }
            get { return _COD_CONOCIDO; }
        }

        public string DESCRIPCION
        {
            set { _DESCRIPCION = value; }
            get { return _DESCRIPCION; }
        }
        #endregion

        public PresupuestoConocido()
        {
            Init();
        }

        void Init()
        {
            // -1 marks an object with no code loaded. CargarFicha returns it unchanged when no row
            // matches.
            _COD_CONOCIDO = -1;
            _DESCRIPCION = String.Empty;

            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Inserta la clase
        /// </summary>
        /// <returns></returns>
        public int Insert()
        {
            // COD_CONOCIDO is sent exactly as set, so a caller that never assigns it inserts -1.
            // Errors are not wrapped here, and the int from EjecutarComandoSQL is returned as is.
            string sentenciaSQL;
            ListaParamsProc lParametros = new ListaParamsProc();
            int exito;

            sentenciaSQL = "INSERT INTO PRESUPUESTO_CONOCIDO (ID_COMPANY, COD_CONOCIDO, DESCRIPCION) VALUES (@ID_COMPANY, @COD_CONOCIDO, @DESCRIPCION)";

            lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParametros.Add("COD_CONOCIDO", SqlDbType.Int, COD_CONOCIDO);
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

            // Only DESCRIPCION changes. The row is found by company and COD_CONOCIDO, so the code
            // itself is never updated.
            sentenciaSQL = "UPDATE PRESUPUESTO_CONOCIDO SET DESCRIPCION=@DESCRIPCION WHERE ID_COMPANY = @ID_COMPANY AND COD_CONOCIDO=@COD_CONOCIDO;";

            lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lParametros.Add("COD_CONOCIDO", SqlDbType.Int, COD_CONOCIDO);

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

            // Rows are matched by company and code only; DESCRIPCION is not used.
            sentenciaSQL = "DELETE FROM PRESUPUESTO_CONOCIDO WHERE ID_COMPANY = @ID_COMPANY AND COD_CONOCIDO=@COD_CONOCIDO;";

            lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParametros.Add("COD_CONOCIDO", SqlDbType.Int, COD_CONOCIDO);

            exito = InterfaceSQL.EjecutarComandoSQL(sentenciaSQL, lParametros);

            return exito;
        }

        /// <summary>
        /// Vuelca los campos de la consulta en las propiedades de la clase
        /// </summary>
        /// <returns></returns>
        public void LlenaDatos(DataRow dr)
        {
            // Unlike the text-keyed classes, Convert.ToInt32 throws on a DBNull value or a
            // non-numeric string, and the indexer throws if the column is missing.
            COD_CONOCIDO = System.Convert.ToInt32(dr["COD_CONOCIDO"]);

            // The description is copied only when the column is present and non-empty. Otherwise
            // the previous value stays, which is String.Empty on a new object.
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = dr["DESCRIPCION"].ToString();
        }
    }


    /// <summary>
    /// Consultas a la descripción del presupuesto conocido.
    /// </summary>
    public class ConsultaPresupuestoConocido
    {

        #region Variables privadas
        private string _sOrigenError;
        #endregion


        public ConsultaPresupuestoConocido()
        {

            Init();
        }

        void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        #region Métodos
        /// <summary>
        /// Consulta para rellenar el Grid
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaGrid()
        {
            DataTable dtRetorno;
            ListaParamsProc lParametros = new ListaParamsProc();
            lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                // The ordering is numeric because the code is an int, so 2 comes before 10.
                dtRetorno = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PRESUPUESTO_CONOCIDO WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_CONOCIDO", lParametros);
            }
            catch (Exception ex)
            {
                // The new exception's message is the full type name followed directly by the
                // original message text.
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtRetorno;
        }

        /// <summary>
        /// Método para cargar la Ficha.
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaFicha(int iKey)
        {
            DataTable dtRetorno;
            ListaParamsProc lParametros = new ListaParamsProc();

            try
            {
                // The parameters are built inside the try, so any failure there is wrapped too.
                lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParametros.Add("COD_CONOCIDO", SqlDbType.Int, iKey);
                dtRetorno = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PRESUPUESTO_CONOCIDO WHERE ID_COMPANY = @ID_COMPANY AND COD_CONOCIDO=@COD_CONOCIDO", lParametros);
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
        public List<PresupuestoConocido> CargarGrid()
        {
            PresupuestoConocido iPresupuestoConocido;
            List<PresupuestoConocido> listaRetorno = new List<PresupuestoConocido>();

            // One new PresupuestoConocido is created per row, keeping the query's order. No rows
            // gives an empty list.
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                iPresupuestoConocido = new PresupuestoConocido();
                iPresupuestoConocido.LlenaDatos(dr);
                listaRetorno.Add(iPresupuestoConocido);
            }

            return listaRetorno;
        }

        /// <summary>
        /// Método para cargar los datos en la Ficha.
        /// </summary>
        public PresupuestoConocido CargarFicha(int iKey)
        {
            // The last matching row wins. With no match, COD_CONOCIDO stays -1 and DESCRIPCION
            // stays String.Empty.
            PresupuestoConocido retorno = new PresupuestoConocido();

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
        public bool Existe(int iKey)
        {
            string sentenciaSQL;
            DataTable dtDatos;
            ListaParamsProc lParametros = new ListaParamsProc();

            // Only the key column is read. The result is true as soon as at least one row comes
            // back.
            sentenciaSQL = "SELECT COD_CONOCIDO FROM PRESUPUESTO_CONOCIDO WHERE ID_COMPANY = @ID_COMPANY AND COD_CONOCIDO=@COD_CONOCIDO;";

            lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParametros.Add("COD_CONOCIDO", SqlDbType.Int, iKey);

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

        /// <summary>
        //// Recupera el último identificador utilizado.
        /// </summary>
        /// <returns></returns>
        public int RecuperaId()
        {
            string sentenciaSQL;
            DataTable dtDatos;
            ListaParamsProc lParametros = new ListaParamsProc();

            // Only the company is bound, so the maximum is taken over this company's rows alone.
            lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // This gives the largest code in use, not the next free one. For example, codes 3, 7
            // and 12 give 12.
            sentenciaSQL = "SELECT MAX(COD_CONOCIDO) AS MAX_REG FROM PRESUPUESTO_CONOCIDO WHERE ID_COMPANY=@ID_COMPANY;";

            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sentenciaSQL, lParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // MAX yields a single row. When the company has no rows its value is NULL, whose
            // ToString is empty, so 0 is returned. Otherwise the text is parsed, so "12" gives 12.
            foreach (DataRow dr in dtDatos.Rows)
            {
                String maxFamilia = dr["MAX_REG"].ToString();
                if (maxFamilia == String.Empty)
                    return 0;
                else
                    return System.Convert.ToInt32(maxFamilia); ;
            }

            // Reached only if the query returns no rows at all, and gives the same 0 as an empty
            // table.
            return 0;

        }

        #endregion

    }
}
