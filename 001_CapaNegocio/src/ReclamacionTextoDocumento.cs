/*
 * Holds one record of RECLAMACION_TEXTO_DOCUMENTO, made of a code, a description and a text. It
 * reads the record from a DataRow and inserts, updates or deletes it by company and code through
 * InterfaceSQL. Unlike ReclamacionPasajero, it does not derive from ObjetoTransaccional, and its
 * commands are sent without a transaction argument. As with the other classes, the company used in
 * SQL is taken from Globals.ID_COMPANY at each call.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ReclamacionTextoDocumento
    {
        private string _sOrigenError;
        /// <summary>
        /// Filled by LlenaDatos, but Insert, Update and Delete ignore it and use
        /// Globals.ID_COMPANY. Setting it therefore does not change which company a row is written
        /// for.
        /// </summary>
        private int _ID_COMPANY;
        private int _COD_RECLAMACION_TEXTO_DOCUMENTO;
        private string _DESCRIPCION;
        private string _TEXTO;

        public int ID_COMPANY
        {
            get
            {
                return this._ID_COMPANY;
            }
            set
            {
                this._ID_COMPANY = value;
            }
        }

        public int COD_RECLAMACION_TEXTO_DOCUMENTO
        {
            get
            {
                return this._COD_RECLAMACION_TEXTO_DOCUMENTO;
            }
            set
            {
                this._COD_RECLAMACION_TEXTO_DOCUMENTO = value;
            }
        }

        public string DESCRIPCION
        {
            get
            {
                return this._DESCRIPCION;
            }
            set
            {
                this._DESCRIPCION = value;
            }
        }

        public string TEXTO
        {
            get
            {
                return this._TEXTO;
            }
            set
            {
                this._TEXTO = value;
            }
        }

        public ReclamacionTextoDocumento()
        {
            this.Init();
        }
        #region Inicio de atributos

        /// <summary>
        /// Zero and empty strings are the starting values. None of them is mapped to NULL on write.
        /// </summary>
        private void Init()
        {
            this._ID_COMPANY = 0;
            this._COD_RECLAMACION_TEXTO_DOCUMENTO = 0;
            this._DESCRIPCION = string.Empty;
            this._TEXTO = string.Empty;
        }

        #endregion

        #region Métodos
        /// <summary>
        /// Inserts a row using the code already held in COD_RECLAMACION_TEXTO_DOCUMENTO and returns
        /// whatever EjecutarComandoSQL returns. Errors are not caught.
        /// </summary>
        public int Insert()
        {
            //Sentencia insert
            string sSQL;
            //Registros afectados
            int iInsert;
            //Lista parámetros enviados al procedimiento
            ListaParamsProc ListaParametros = new ListaParamsProc();

            sSQL = "INSERT INTO RECLAMACION_TEXTO_DOCUMENTO(" +
                        "ID_COMPANY, " +
                        "COD_RECLAMACION_TEXTO_DOCUMENTO, " +
                        "DESCRIPCION, " +
                        "TEXTO) " +
                    "VALUES(" +
                        "@ID_COMPANY, " +
                        "@COD_RECLAMACION_TEXTO_DOCUMENTO, " +
                        "@DESCRIPCION, " +
                        "@TEXTO);";

            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParametros.Add("COD_RECLAMACION_TEXTO_DOCUMENTO", SqlDbType.Int, this.COD_RECLAMACION_TEXTO_DOCUMENTO);
            // Description and text are sent as VarChar, and an empty string is stored as an empty
            // string.
            ListaParametros.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);
            ListaParametros.Add("TEXTO", SqlDbType.VarChar, this.TEXTO);

            // No TRANS is passed, so this call uses the two-argument form of EjecutarComandoSQL.
            iInsert = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParametros);
            return iInsert;
        }

        /// <summary>
        /// Overwrites description and text of the row matched by the current company and code. The
        /// SET writes the same key values that the WHERE matches, so the key stays the same. The
        /// code must be set before the call.
        /// </summary>
        public int Update()
        {
            //Sentencia update
            string sSql;
            //Registros afectados
            int iInsert;
            //Lista parámetros enviados al procedimiento
            ListaParamsProc ListaParametros = new ListaParamsProc();

            sSql = "UPDATE RECLAMACION_TEXTO_DOCUMENTO SET " +
                        "ID_COMPANY=@ID_COMPANY, " +
                        "COD_RECLAMACION_TEXTO_DOCUMENTO=@COD_RECLAMACION_TEXTO_DOCUMENTO, " +
                        "DESCRIPCION=@DESCRIPCION, " +
                        "TEXTO=@TEXTO " +
                    "WHERE " +
                        "ID_COMPANY=@ID_COMPANY AND " +
                        "COD_RECLAMACION_TEXTO_DOCUMENTO=@COD_RECLAMACION_TEXTO_DOCUMENTO;";

            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParametros.Add("COD_RECLAMACION_TEXTO_DOCUMENTO", SqlDbType.Int, this.COD_RECLAMACION_TEXTO_DOCUMENTO);
            ListaParametros.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);
            ListaParametros.Add("TEXTO", SqlDbType.VarChar, this.TEXTO);

            iInsert = InterfaceSQL.EjecutarComandoSQL(sSql, ListaParametros);
            return iInsert;
        }

        /// <summary>
        /// Deletes by company and code only; description and text play no part.
        /// </summary>
        public int Delete()
        {
            //Sentencia delete
            string sSql;
            //Registros afectados
            int iInsert;
            //Lista parámetros enviados al procedimiento
            ListaParamsProc ListaParametros = new ListaParamsProc();

            sSql = "DELETE FROM RECLAMACION_TEXTO_DOCUMENTO WHERE " +
                        "ID_COMPANY=@ID_COMPANY AND " +
                        "COD_RECLAMACION_TEXTO_DOCUMENTO=@COD_RECLAMACION_TEXTO_DOCUMENTO;";

            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParametros.Add("COD_RECLAMACION_TEXTO_DOCUMENTO", SqlDbType.Int, this.COD_RECLAMACION_TEXTO_DOCUMENTO);

            iInsert = InterfaceSQL.EjecutarComandoSQL(sSql, ListaParametros);
            return iInsert;
        }
        /// <summary>
        /// Copies each column that exists in the row and has a non-empty text form into the
        /// property of the same name. NULL values and missing columns keep the current values, and
        /// ID_COMPANY is read here even though the write methods never use it.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            //Se comprueba si la columna existe en el resultado del SELECT
            if (!(dr.Table.Columns.IndexOf("ID_COMPANY") == -1))
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    this.ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

            //Se comprueba si la columna existe en el resultado del SELECT
            if (!(dr.Table.Columns.IndexOf("COD_RECLAMACION_TEXTO_DOCUMENTO") == -1))
                if (dr["COD_RECLAMACION_TEXTO_DOCUMENTO"].ToString().Length > 0)
                    this.COD_RECLAMACION_TEXTO_DOCUMENTO = Convert.ToInt32(dr["COD_RECLAMACION_TEXTO_DOCUMENTO"]);

            //Se comprueba si la columna existe en el resultado del SELECT
            if (!(dr.Table.Columns.IndexOf("DESCRIPCION") == -1))
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    this.DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

            //Se comprueba si la columna existe en el resultado del SELECT
            if (!(dr.Table.Columns.IndexOf("TEXTO") == -1))
                if (dr["TEXTO"].ToString().Length > 0)
                    this.TEXTO = Convert.ToString(dr["TEXTO"]);
        }
        #endregion
    }
}
