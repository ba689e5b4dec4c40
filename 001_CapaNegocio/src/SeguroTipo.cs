/*
 * Maps a SEGURO_TIPO row, keyed by company and an integer code, onto a SeguroTipo object. Insert,
 * Update and Delete each bind Globals.ID_COMPANY and the object's properties and run the statement
 * through InterfaceSQL.EjecutarComandoSQL, while LlenaDatos fills the object from a DataRow.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Summary description for SeguroTipo.
    /// </summary>
    public class SeguroTipo
    {
        #region Variables privadas
        string _sOrigenError;

        // CAMPOS DE LA CLASE
        int _COD_SEGURO_TIPO;
        string _NOMBRE;

        #endregion

        #region Variables publicas para almacenar los campos de la tabla
        public int COD_SEGURO_TIPO
        {
            set { _COD_SEGURO_TIPO = value; }
            get { return _COD_SEGURO_TIPO; }
        }

        public string NOMBRE
        {
            set { _NOMBRE = value; }
            get { return _NOMBRE; }
        }
        #endregion

        public SeguroTipo()
        {
            Init();
        }

        void Init()
        {
            // -1 marks an object whose code has not been set or loaded.
            _COD_SEGURO_TIPO = -1;
            _NOMBRE = String.Empty;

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

            // The caller supplies COD_SEGURO_TIPO, and it is sent as is, so it is -1 if never
            // assigned. Errors from EjecutarComandoSQL are not caught here.
            sentenciaSQL = "INSERT INTO SEGURO_TIPO (ID_COMPANY, COD_SEGURO_TIPO, NOMBRE) VALUES (@ID_COMPANY, @COD_SEGURO_TIPO, @NOMBRE)";

            lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParametros.Add("COD_SEGURO_TIPO", SqlDbType.Int, COD_SEGURO_TIPO);
            lParametros.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);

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

            // Only NOMBRE is changed. The company and code select the row, so the code is never
            // updated.
            sentenciaSQL = "UPDATE SEGURO_TIPO SET NOMBRE=@NOMBRE WHERE ID_COMPANY = @ID_COMPANY AND COD_SEGURO_TIPO=@COD_SEGURO_TIPO;";

            lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParametros.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            lParametros.Add("COD_SEGURO_TIPO", SqlDbType.Int, COD_SEGURO_TIPO);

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

            // Only the company and COD_SEGURO_TIPO identify the row; NOMBRE is ignored.
            sentenciaSQL = "DELETE FROM SEGURO_TIPO WHERE ID_COMPANY = @ID_COMPANY AND COD_SEGURO_TIPO=@COD_SEGURO_TIPO;";

            lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParametros.Add("COD_SEGURO_TIPO", SqlDbType.Int, COD_SEGURO_TIPO);

            exito = InterfaceSQL.EjecutarComandoSQL(sentenciaSQL, lParametros);

            return exito;
        }

        /// <summary>
        /// Vuelca los campos de la consulta en las propiedades de la clase
        /// </summary>
        /// <returns></returns>
        public void LlenaDatos(DataRow dr)
        {
            // The code column is required. Convert.ToInt32 throws on DBNull or non-numeric text,
            // and the indexer throws if the column is absent.
            COD_SEGURO_TIPO = System.Convert.ToInt32(dr["COD_SEGURO_TIPO"]);

            // NOMBRE is optional. It is taken only when the column exists and holds non-empty
            // text; otherwise the current value, String.Empty on a new object, is kept.
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
                if (dr["NOMBRE"].ToString().Length > 0)
                    NOMBRE = dr["NOMBRE"].ToString();
        }
    }

}
