/*
 * Holds one DOCUMENTO_CATEGORIA row and writes it back for the company in Globals.ID_COMPANY. Init
 * gives a fresh object COD_CATEGORIA -1, an empty description and CATEGORIA_DRIVER false. Insert,
 * Update and Delete send parameterized commands through InterfaceSQL.EjecutarComandoSQL and return
 * its result; LlenaDatos fills the fields from a row read by ConsultaDocumentoCategoria. Update
 * and Delete locate the row by company and COD_CATEGORIA, so that key must be set before calling
 * them.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class DocumentoCategoria
    {
        #region "Variables privadas"
        private string _sOrigenError;
        private int _COD_CATEGORIA;
        private string _DESCRIPCION;
        private bool _CATEGORIA_DRIVER;
        #endregion

        #region "Variables públicas"
        public int COD_CATEGORIA
        {
            get { return _COD_CATEGORIA; }
            set { _COD_CATEGORIA = value; }
        }
        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        public bool CATEGORIA_DRIVER
        {
            get { return _CATEGORIA_DRIVER; }
            set { _CATEGORIA_DRIVER = value; }
        }

        #endregion

        #region "Construcciones y Destrucciones"
        public DocumentoCategoria()
        {
            Init();
            
        }
        private void Init()
        {
            // -1 marks an object not loaded from a row, e.g. what CargarFicha returns when the key
            // is not found.
            _COD_CATEGORIA = -1;
            _DESCRIPCION = string.Empty;
            _CATEGORIA_DRIVER = false;
            _sOrigenError = this.GetType().ToString();

        }
        #endregion

        #region "Operaciones"

        /// <summary>
        /// The key is taken as set by the caller; nothing here generates it.
        /// </summary>
        public int Insert()
        {
            string sql;
            int resul;
            ListaParamsProc lpp = new ListaParamsProc();

            sql = "INSERT INTO DOCUMENTO_CATEGORIA (ID_COMPANY, COD_CATEGORIA, DESCRIPCION, CATEGORIA_DRIVER) VALUES (@ID_COMPANY, @COD_CATEGORIA, @DESCRIPCION, @CATEGORIA_DRIVER)";
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            lpp.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lpp.Add("CATEGORIA_DRIVER", SqlDbType.Bit, CATEGORIA_DRIVER);
            resul = InterfaceSQL.EjecutarComandoSQL(sql, lpp);

            return resul;

        }
        
        /// <summary>
        /// Only DESCRIPCION and CATEGORIA_DRIVER change; COD_CATEGORIA serves just to find the row,
        /// so a category cannot be renumbered here.
        /// </summary>
        public int Update()
        {
            string sql;
            int resul;
            ListaParamsProc lpp = new ListaParamsProc();
            sql = "UPDATE DOCUMENTO_CATEGORIA SET DESCRIPCION=@DESCRIPCION, CATEGORIA_DRIVER=@CATEGORIA_DRIVER " +
                  "WHERE ID_COMPANY = @ID_COMPANY AND COD_CATEGORIA=@COD_CATEGORIA;";


            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lpp.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            lpp.Add("CATEGORIA_DRIVER", SqlDbType.Bit, CATEGORIA_DRIVER);
            
            resul = InterfaceSQL.EjecutarComandoSQL(sql, lpp);

            return resul;
        }

        /// <summary>
        /// Deletes by company and COD_CATEGORIA only; other fields are ignored.
        /// </summary>
        public int Delete()
        {
            string sql;
            int resul;
            ListaParamsProc lpp = new ListaParamsProc();
            sql = "DELETE FROM DOCUMENTO_CATEGORIA WHERE ID_COMPANY = @ID_COMPANY" +
                  " AND COD_CATEGORIA=@COD_CATEGORIA;";

            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);

            resul = InterfaceSQL.EjecutarComandoSQL(sql, lpp);

            return resul;

        }
        /// <summary>
        /// COD_CATEGORIA must be present in the row, while the other columns are optional, so a row
        /// holding only the key, as Existe selects, still loads.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {

            COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);
            // Missing or empty columns (NULL reads as an empty string) are skipped, leaving the
            // current value, which on a fresh object is the Init default.
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1 && dr["DESCRIPCION"].ToString().Length > 0)
                DESCRIPCION = dr["DESCRIPCION"].ToString();

            // A NULL driver flag therefore stays false on a new object.
            if (dr.Table.Columns.IndexOf("CATEGORIA_DRIVER") != -1 && dr["CATEGORIA_DRIVER"].ToString().Length > 0)
                CATEGORIA_DRIVER =Convert.ToBoolean(dr["CATEGORIA_DRIVER"]);
           
        }
        #endregion
    }
}
