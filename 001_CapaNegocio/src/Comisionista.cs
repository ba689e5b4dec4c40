/*
 * Holds one COMISIONISTA row in memory and writes it back with parameterized SQL. An instance is
 * either built empty, with every text field set to an empty string and the code to 0, or filled
 * from a DataRow by LlenaDatos, as ConsultaComisionista does when loading. Insert, Update and
 * Delete each build a fresh ListaParamsProc and always add Globals.ID_COMPANY, so each statement
 * only touches the current company's rows. Each returns whatever InterfaceSQL.EjecutarComandoSQL
 * returns. The object holds no connection or transaction of its own, so every call is a separate
 * command.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// One instance maps one row, and its properties carry the same names as the table columns;
    /// LlenaDatos looks columns up by exactly these strings, so renaming a property or column means
    /// changing both.
    /// </summary>
    public class Comisionista
    {
        #region Campos
        /// <summary>
        /// Together with Globals.ID_COMPANY, this code is the key used by the WHERE clauses of
        /// Update and Delete.
        /// </summary>
        private int _COD_COMISIONISTA;
        private string _NOMBRE;
        private string _DOMICILIO;
        private string _COD_POSTAL;
        private string _COD_PAIS;
        private string _POBLACION;
        private string _PROVINCIA;
        private string _TELEFONO_1;
        private string _TELEFONO_2;
        private string _FAX;
        private string _URL;
        private string _OBSERVACIONES;
        private string _E_MAIL;
        private string _ACTIVAR_INTERNET;
        private string _WEB_USER;
        private string _WEB_CONTRA;
        #endregion

        #region Propiedades
        public int COD_COMISIONISTA
        {
            get { return _COD_COMISIONISTA; }
            set { _COD_COMISIONISTA = value; }
        }
        public string NOMBRE
        {
            get { return _NOMBRE; }
            set { _NOMBRE = value; }
        }
        public string DOMICILIO
        {
            get { return _DOMICILIO; }
            set { _DOMICILIO = value; }
        }
        public string COD_POSTAL
        {
            get { return _COD_POSTAL; }
            set { _COD_POSTAL = value; }
        }
        public string COD_PAIS
        {
            get { return _COD_PAIS; }
            set { _COD_PAIS = value; }
        }
        public string POBLACION
        {
            get { return _POBLACION; }
            set { _POBLACION = value; }
        }
        public string PROVINCIA
        {
            get { return _PROVINCIA; }
            set { _PROVINCIA = value; }
        }
        public string TELEFONO_1
        {
            get { return _TELEFONO_1; }
            set { _TELEFONO_1 = value; }
        }
        public string TELEFONO_2
        {
            get { return _TELEFONO_2; }
            set { _TELEFONO_2 = value; }
        }
        public string FAX
        {
            get { return _FAX; }
            set { _FAX = value; }
        }
        public string URL
        {
            get { return _URL; }
            set { _URL = value; }
        }
        public string OBSERVACIONES
        {
            get { return _OBSERVACIONES; }
            set { _OBSERVACIONES = value; }
        }
        public string E_MAIL
        {
            get { return _E_MAIL; }
            set { _E_MAIL = value; }
        }
        public string ACTIVAR_INTERNET
        {
            get { return _ACTIVAR_INTERNET; }
            set { _ACTIVAR_INTERNET = value; }
        }
        public string WEB_USER
        {
            get { return _WEB_USER; }
            set { _WEB_USER = value; }
        }
        public string WEB_CONTRA
        {
            get { return _WEB_CONTRA; }
            set { _WEB_CONTRA = value; }
        }
        #endregion

        /// <summary>
        /// Calls Init so that a new object starts with no null strings; Insert passes property
        /// values straight into parameters, so an untouched field is written as an empty string.
        /// </summary>
        public Comisionista()
        {
            Init();
        }
        /// <summary>
        /// Resets every field to its default; LlenaDatos only overwrites fields whose column is
        /// present and non-empty, so these defaults are what remain for the rest.
        /// </summary>
        private void Init()
        {

            COD_COMISIONISTA = 0;
            NOMBRE = string.Empty;
            DOMICILIO = string.Empty;
            COD_POSTAL = string.Empty;
            COD_PAIS = string.Empty;
            POBLACION = string.Empty;
            PROVINCIA = string.Empty;
            TELEFONO_1 = string.Empty;
            TELEFONO_2 = string.Empty;
            FAX = string.Empty;
            URL = string.Empty;
            OBSERVACIONES = string.Empty;
            E_MAIL = string.Empty;
            ACTIVAR_INTERNET = string.Empty;
            WEB_USER = string.Empty;
            WEB_CONTRA = string.Empty;
        }
        #region Insert
        /// <summary>
        /// The caller must set COD_COMISIONISTA first; nothing here assigns it, so an untouched
        /// object is inserted with code 0. The company column is taken from Globals.ID_COMPANY, not
        /// from the object.
        /// </summary>
        public int Insert()
        {
            string sSql;
            int iRes;
            ListaParamsProc LParams = new ListaParamsProc();
            sSql = @"INSERT INTO COMISIONISTA(ID_COMPANY, COD_COMISIONISTA, NOMBRE, DOMICILIO, COD_POSTAL, COD_PAIS, POBLACION, PROVINCIA, TELEFONO_1, TELEFONO_2, FAX, URL, OBSERVACIONES, E_MAIL, ACTIVAR_INTERNET, WEB_USER, WEB_CONTRA) VALUES(@ID_COMPANY, @COD_COMISIONISTA, @NOMBRE, @DOMICILIO, @COD_POSTAL, @COD_PAIS, @POBLACION, @PROVINCIA, @TELEFONO_1, @TELEFONO_2, @FAX, @URL, @OBSERVACIONES, @E_MAIL, @ACTIVAR_INTERNET, @WEB_USER, @WEB_CONTRA);";
            // ID_COMPANY is not a property of this class; every statement reads it from the shared
            // Globals value at call time, so the company in effect when the method runs is the one
            // written to or matched.
            LParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParams.Add("COD_COMISIONISTA", SqlDbType.Int, COD_COMISIONISTA);
            LParams.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            LParams.Add("DOMICILIO", SqlDbType.VarChar, DOMICILIO);
            LParams.Add("COD_POSTAL", SqlDbType.VarChar, COD_POSTAL);
            LParams.Add("COD_PAIS", SqlDbType.VarChar, COD_PAIS);
            LParams.Add("POBLACION", SqlDbType.VarChar, POBLACION);
            LParams.Add("PROVINCIA", SqlDbType.VarChar, PROVINCIA);
            LParams.Add("TELEFONO_1", SqlDbType.VarChar, TELEFONO_1);
            LParams.Add("TELEFONO_2", SqlDbType.VarChar, TELEFONO_2);
            LParams.Add("FAX", SqlDbType.VarChar, FAX);
            LParams.Add("URL", SqlDbType.VarChar, URL);
            LParams.Add("OBSERVACIONES", SqlDbType.VarChar, OBSERVACIONES);
            LParams.Add("E_MAIL", SqlDbType.VarChar, E_MAIL);
            LParams.Add("ACTIVAR_INTERNET", SqlDbType.VarChar, ACTIVAR_INTERNET);
            LParams.Add("WEB_USER", SqlDbType.VarChar, WEB_USER);
            LParams.Add("WEB_CONTRA", SqlDbType.VarChar, WEB_CONTRA);
            // All seventeen parameters must match the placeholders in the SQL text by name; adding
            // a column means adding it to the column list, the VALUES list and here.
            iRes = InterfaceSQL.EjecutarComandoSQL(sSql, LParams);
            return iRes;
        }
        #endregion
        #region Update
        /// <summary>
        /// Overwrites every column of the row found by company and code with the current property
        /// values, so fields left at their defaults are written as empty strings rather than
        /// skipped.
        /// </summary>
        public int Update()
        {
            string sSql;
            int iRes;
            ListaParamsProc LParams = new ListaParamsProc();
            // COD_COMISIONISTA appears in both SET and WHERE with one parameter, so the code
            // cannot be changed through this method. Example: a row loaded with code 5, changed to
            // 6 and updated, touches the row with code 6 if one exists, never row 5.
            sSql = @"UPDATE COMISIONISTA SET COD_COMISIONISTA=@COD_COMISIONISTA, NOMBRE=@NOMBRE, DOMICILIO=@DOMICILIO, COD_POSTAL=@COD_POSTAL, COD_PAIS=@COD_PAIS, POBLACION=@POBLACION, PROVINCIA=@PROVINCIA, TELEFONO_1=@TELEFONO_1, TELEFONO_2=@TELEFONO_2, FAX=@FAX, URL=@URL, OBSERVACIONES=@OBSERVACIONES, E_MAIL=@E_MAIL, ACTIVAR_INTERNET=@ACTIVAR_INTERNET, WEB_USER=@WEB_USER, WEB_CONTRA=@WEB_CONTRA WHERE ID_COMPANY=@ID_COMPANY AND COD_COMISIONISTA=@COD_COMISIONISTA;";
            LParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParams.Add("COD_COMISIONISTA", SqlDbType.Int, COD_COMISIONISTA);
            LParams.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            LParams.Add("DOMICILIO", SqlDbType.VarChar, DOMICILIO);
            LParams.Add("COD_POSTAL", SqlDbType.VarChar, COD_POSTAL);
            LParams.Add("COD_PAIS", SqlDbType.VarChar, COD_PAIS);
            LParams.Add("POBLACION", SqlDbType.VarChar, POBLACION);
            LParams.Add("PROVINCIA", SqlDbType.VarChar, PROVINCIA);
            LParams.Add("TELEFONO_1", SqlDbType.VarChar, TELEFONO_1);
            LParams.Add("TELEFONO_2", SqlDbType.VarChar, TELEFONO_2);
            LParams.Add("FAX", SqlDbType.VarChar, FAX);
            LParams.Add("URL", SqlDbType.VarChar, URL);
            LParams.Add("OBSERVACIONES", SqlDbType.VarChar, OBSERVACIONES);
            LParams.Add("E_MAIL", SqlDbType.VarChar, E_MAIL);
            LParams.Add("ACTIVAR_INTERNET", SqlDbType.VarChar, ACTIVAR_INTERNET);
            LParams.Add("WEB_USER", SqlDbType.VarChar, WEB_USER);
            LParams.Add("WEB_CONTRA", SqlDbType.VarChar, WEB_CONTRA);
            iRes = InterfaceSQL.EjecutarComandoSQL(sSql, LParams);
            return iRes;
        }
        #endregion
        #region Delete
        /// <summary>
        /// Removes the row matching the current company and COD_COMISIONISTA; only those two values
        /// are used, so the other properties need not be loaded.
        /// </summary>
        public int Delete()
        {
            string sSql;
            int iRes;
            ListaParamsProc LParams = new ListaParamsProc();
            sSql = @"DELETE FROM COMISIONISTA WHERE ID_COMPANY=@ID_COMPANY AND COD_COMISIONISTA=@COD_COMISIONISTA;";
            LParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParams.Add("COD_COMISIONISTA", SqlDbType.Int, COD_COMISIONISTA);
            iRes = InterfaceSQL.EjecutarComandoSQL(sSql, LParams);
            return iRes;
        }
        #endregion


        /// <summary>
        /// Copies column values from a DataRow into the properties by column name. Columns missing
        /// from the row's table are ignored, and so are values whose text is empty, which includes
        /// DBNull because its ToString gives an empty string; in both cases the property keeps its
        /// previous value. Example: a row with NOMBRE null leaves NOMBRE at the empty string set by
        /// Init, or at an earlier value if this object was filled before.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // This read runs before the column check below, so the row must contain a
            // COD_COMISIONISTA column holding a value that Convert.ToInt32 accepts; DBNull there
            // makes Convert throw InvalidCastException.
            COD_COMISIONISTA = Convert.ToInt32(dr["COD_COMISIONISTA"]);
            if (dr.Table.Columns.IndexOf("COD_COMISIONISTA") != -1)
            {
                // A non-empty string value that is not numeric makes Convert.ToInt32 throw
                // FormatException.
                if (dr["COD_COMISIONISTA"].ToString().Length > 0)
                    COD_COMISIONISTA = Convert.ToInt32(dr["COD_COMISIONISTA"]);
            }
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
            {
                // Convert.ToString keeps the text as stored, including surrounding spaces; no
                // trimming is done here, unlike PoblacionFromCP.
                if (dr["NOMBRE"].ToString().Length > 0)
                    NOMBRE = Convert.ToString(dr["NOMBRE"]);
            }
            if (dr.Table.Columns.IndexOf("DOMICILIO") != -1)
            {
                if (dr["DOMICILIO"].ToString().Length > 0)
                    DOMICILIO = Convert.ToString(dr["DOMICILIO"]);
            }
            if (dr.Table.Columns.IndexOf("COD_POSTAL") != -1)
            {
                if (dr["COD_POSTAL"].ToString().Length > 0)
                    COD_POSTAL = Convert.ToString(dr["COD_POSTAL"]);
            }
            if (dr.Table.Columns.IndexOf("COD_PAIS") != -1)
            {
                if (dr["COD_PAIS"].ToString().Length > 0)
                    COD_PAIS = Convert.ToString(dr["COD_PAIS"]);
            }
            if (dr.Table.Columns.IndexOf("POBLACION") != -1)
            {
                if (dr["POBLACION"].ToString().Length > 0)
                    POBLACION = Convert.ToString(dr["POBLACION"]);
            }
            if (dr.Table.Columns.IndexOf("PROVINCIA") != -1)
            {
                if (dr["PROVINCIA"].ToString().Length > 0)
                    PROVINCIA = Convert.ToString(dr["PROVINCIA"]);
            }
            if (dr.Table.Columns.IndexOf("TELEFONO_1") != -1)
            {
                if (dr["TELEFONO_1"].ToString().Length > 0)
                    TELEFONO_1 = Convert.ToString(dr["TELEFONO_1"]);
            }
            if (dr.Table.Columns.IndexOf("TELEFONO_2") != -1)
            {
                if (dr["TELEFONO_2"].ToString().Length > 0)
                    TELEFONO_2 = Convert.ToString(dr["TELEFONO_2"]);
            }
            if (dr.Table.Columns.IndexOf("FAX") != -1)
            {
                if (dr["FAX"].ToString().Length > 0)
                    FAX = Convert.ToString(dr["FAX"]);
            }
            if (dr.Table.Columns.IndexOf("URL") != -1)
            {
                if (dr["URL"].ToString().Length > 0)
                    URL = Convert.ToString(dr["URL"]);
            }
            if (dr.Table.Columns.IndexOf("OBSERVACIONES") != -1)
            {
                if (dr["OBSERVACIONES"].ToString().Length > 0)
                    OBSERVACIONES = Convert.ToString(dr["OBSERVACIONES"]);
            }
            if (dr.Table.Columns.IndexOf("E_MAIL") != -1)
            {
                if (dr["E_MAIL"].ToString().Length > 0)
                    E_MAIL = Convert.ToString(dr["E_MAIL"]);
            }
            if (dr.Table.Columns.IndexOf("ACTIVAR_INTERNET") != -1)
            {
                if (dr["ACTIVAR_INTERNET"].ToString().Length > 0)
                    ACTIVAR_INTERNET = Convert.ToString(dr["ACTIVAR_INTERNET"]);
            }
            if (dr.Table.Columns.IndexOf("WEB_USER") != -1)
            {
                if (dr["WEB_USER"].ToString().Length > 0)
                    WEB_USER = Convert.ToString(dr["WEB_USER"]);
            }
            if (dr.Table.Columns.IndexOf("WEB_CONTRA") != -1)
            {
                if (dr["WEB_CONTRA"].ToString().Length > 0)
                    WEB_CONTRA = Convert.ToString(dr["WEB_CONTRA"]);
            }
        }

    }
}
