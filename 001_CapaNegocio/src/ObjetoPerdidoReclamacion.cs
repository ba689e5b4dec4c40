/*
 * Represents one lost-object claim row and copies it to and from the OBJETO_PERDIDO_RECLAMACION
 * table, with every statement scoped by Globals.ID_COMPANY. A claim starts with the defaults from
 * Init, is filled either by a caller through the properties or from a query row through
 * LlenaDatos, and is then saved with Insert, Update or Delete, which build a parameter list and
 * hand the SQL to InterfaceSQL.EjecutarComandoSQL. The write methods send NULL for the "empty"
 * defaults (zero codes, DateTime.MinValue, empty service strings), and LlenaDatos skips NULL
 * columns, so those defaults survive a read-then-write round trip. EntregarObjetos works on the
 * related OBJETO_PERDIDO rows rather than on this object.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ObjetoPerdidoReclamacion
    {
        #region PRIVATES Y PUBLICS

        /// <summary>
        /// Key of the claim within the company. No method here generates it, so the caller sets it
        /// before Insert; Update and Delete use it to find the row.
        /// </summary>
        private int _COD_OBJETO_PERDIDO_RECLAMACION;
        /// <summary>
        /// Zero stands for "no type" and is written as NULL by Insert and Update.
        /// </summary>
        private int _COD_OBJETO_PERDIDO_TIPO;
        private string _DESCRIPCION;
        private string _NOMBRE;
        private string _MOVIL;
        private string _MAIL;
        private string _NIF;
        private string _DIRECCION;
        private string _COD_POSTAL;
        private string _POBLACION;
        private string _PROVINCIA;
        /// <summary>
        /// Kept as a plain DateTime; the unset value is the one chosen in Init.
        /// </summary>
        private DateTime _FECHA_HORA;
        private string _NOTAS;
        private string _NOTAS_INTERNAS;
        private string _ESTADO;
        private string _NOTAS_IMPRESION;
        private string _SERVICIO_TIPO;
        /// <summary>
        /// Zero stands for "no service" and is written as NULL, like COD_OBJETO_PERDIDO_TIPO.
        /// </summary>
        private int _COD_SERVICIO;
        /// <summary>
        /// Null or empty is written as NULL, unlike DESCRIPCION or NOTAS, whose empty strings are
        /// stored as empty strings.
        /// </summary>
        private string _SERIE_FACT;


        ///

        /// IdPropiedad
        ///

        public int COD_OBJETO_PERDIDO_RECLAMACION
        {
            get { return _COD_OBJETO_PERDIDO_RECLAMACION; }
            // None of the setters validates or trims; checks on values, if any, happen only in the
            // write methods' NULL mapping.
            set
            {
                _COD_OBJETO_PERDIDO_RECLAMACION = value;
            }

        }
        ///

        /// IdPropiedad
        ///

        public int COD_OBJETO_PERDIDO_TIPO
        {
            get { return _COD_OBJETO_PERDIDO_TIPO; }
            set
            {
                _COD_OBJETO_PERDIDO_TIPO = value;
            }

        }
        ///

        /// DESCRIPCION
        ///

        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set
            {
                _DESCRIPCION = value;
            }

        }
        ///

        /// NOMBRE
        ///

        public string NOMBRE
        {
            get { return _NOMBRE; }
            set
            {
                _NOMBRE = value;
            }

        }
        ///

        /// MOVIL
        ///

        public string MOVIL
        {
            get { return _MOVIL; }
            set
            {
                _MOVIL = value;
            }

        }
        ///

        /// MAIL
        ///

        public string MAIL
        {
            get { return _MAIL; }
            set
            {
                _MAIL = value;
            }

        }
        ///

        /// NIF
        ///

        public string NIF
        {
            get { return _NIF; }
            set
            {
                _NIF = value;
            }

        }
        ///

        /// DIRECCION
        ///

        public string DIRECCION
        {
            get { return _DIRECCION; }
            set
            {
                _DIRECCION = value;
            }

        }
        ///

        /// COD_POSTAL
        ///

        public string COD_POSTAL
        {
            get { return _COD_POSTAL; }
            set
            {
                _COD_POSTAL = value;
            }

        }
        ///

        /// POBLACION
        ///

        public string POBLACION
        {
            get { return _POBLACION; }
            set
            {
                _POBLACION = value;
            }

        }
        ///

        /// PROVINCIA
        ///

        public string PROVINCIA
        {
            get { return _PROVINCIA; }
            set
            {
                _PROVINCIA = value;
            }

        }
        ///

        /// FECHA_HORA
        ///

        public DateTime FECHA_HORA
        {
            get { return _FECHA_HORA; }
            set
            {
                _FECHA_HORA = value;
            }

        }
        ///

        /// NOTAS
        ///

        public string NOTAS
        {
            get { return _NOTAS; }
            set
            {
                _NOTAS = value;
            }

        }
        ///

        /// NOTAS_INTERNAS
        ///

        public string NOTAS_INTERNAS
        {
            get { return _NOTAS_INTERNAS; }
            set
            {
                _NOTAS_INTERNAS = value;
            }

        }
        ///

        /// ESTADO
        ///

        public string ESTADO
        {
            get { return _ESTADO; }
            set
            {
                _ESTADO = value;
            }

        }
        ///

        /// NOTAS_IMPRESION
        ///

        public string NOTAS_IMPRESION
        {
            get { return _NOTAS_IMPRESION; }
            set
            {
                _NOTAS_IMPRESION = value;
            }

        }

        /// <summary>
        /// Expression-bodied forms of the same plain field access as the properties above; Insert
        /// and Update send SERVICIO_TIPO and SERIE_FACT as NULL when null or empty.
        /// </summary>
        public string SERVICIO_TIPO { get => _SERVICIO_TIPO; set => _SERVICIO_TIPO = value; }
        public int COD_SERVICIO { get => _COD_SERVICIO; set => _COD_SERVICIO = value; }
        public string SERIE_FACT { get => _SERIE_FACT; set => _SERIE_FACT = value; }

        #endregion

        #region CONSTRUCTORES
        /// <summary>
        /// Init runs here so that every new instance starts from the values the write methods treat
        /// as "not set".
        /// </summary>
        public ObjetoPerdidoReclamacion() { Init(); }
        #endregion


        #region METODOS PRIVADOS

        /// <summary>
        /// Gives each string an empty value and each number zero, so reads of a fresh object never
        /// see null strings and the NULL mapping in Insert and Update applies.
        /// </summary>
        private void Init()
        {
            COD_OBJETO_PERDIDO_RECLAMACION = 0;
            COD_OBJETO_PERDIDO_TIPO = 0;
            DESCRIPCION = string.Empty;
            NOMBRE = string.Empty;
            MOVIL = string.Empty;
            MAIL = string.Empty;
            NIF = string.Empty;
            DIRECCION = string.Empty;
            COD_POSTAL = string.Empty;
            POBLACION = string.Empty;
            PROVINCIA = string.Empty;
            // DateTime.MinValue marks a claim whose date has not been set. Insert and Update write
            // this value as NULL.
            FECHA_HORA = DateTime.MinValue;
            NOTAS = string.Empty;
            NOTAS_INTERNAS = string.Empty;
            ESTADO = string.Empty;
            NOTAS_IMPRESION = string.Empty;
            SERVICIO_TIPO = string.Empty;
            COD_SERVICIO = 0;
            SERIE_FACT = string.Empty;
        }

        #endregion

        #region METODSO PUBLICOS
        /// <summary>
        /// Adds a new row for the current company with every column taken from the properties.
        /// Returns what EjecutarComandoSQL returns for the statement.
        /// </summary>
        public int Insert()
        {


            string ComandoSQL;
            int Registro;

            ListaParamsProc ListaParametros = new ListaParamsProc();
            // The column list and the VALUES list must stay in the same order; adding a column
            // means adding it in both lists and adding a matching parameter below.
            ComandoSQL = "INSERT INTO OBJETO_PERDIDO_RECLAMACION (ID_COMPANY, COD_OBJETO_PERDIDO_RECLAMACION, COD_OBJETO_PERDIDO_TIPO, DESCRIPCION, NOMBRE, MOVIL, MAIL, NIF, DIRECCION, COD_POSTAL, POBLACION, PROVINCIA, FECHA_HORA, NOTAS, NOTAS_INTERNAS, ESTADO,NOTAS_IMPRESION,SERVICIO_TIPO, COD_SERVICIO, SERIE_FACT) VALUES (@ID_COMPANY, @COD_OBJETO_PERDIDO_RECLAMACION, @COD_OBJETO_PERDIDO_TIPO, @DESCRIPCION, @NOMBRE, @MOVIL, @MAIL, @NIF, @DIRECCION, @COD_POSTAL, @POBLACION, @PROVINCIA, @FECHA_HORA, @NOTAS, @NOTAS_INTERNAS, @ESTADO,@NOTAS_IMPRESION,@SERVICIO_TIPO,@COD_SERVICIO,@SERIE_FACT)";
            // The company comes from shared global state, not from the object, so it must be set
            // before any call here.
            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParametros.Add("COD_OBJETO_PERDIDO_RECLAMACION", SqlDbType.Int, COD_OBJETO_PERDIDO_RECLAMACION);
            // Example: a claim with COD_OBJETO_PERDIDO_TIPO = 0 stores NULL in the column, and
            // LlenaDatos later reads that NULL back as 0.
            if (COD_OBJETO_PERDIDO_TIPO == 0)
                ListaParametros.Add("COD_OBJETO_PERDIDO_TIPO", SqlDbType.Int, DBNull.Value);
            else
                ListaParametros.Add("COD_OBJETO_PERDIDO_TIPO", SqlDbType.Int, COD_OBJETO_PERDIDO_TIPO);
            // These text columns are sent as they are, so an empty string is stored as an empty
            // string, not NULL.
            ListaParametros.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
            ListaParametros.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
            ListaParametros.Add("MOVIL", SqlDbType.NVarChar, MOVIL);
            ListaParametros.Add("MAIL", SqlDbType.NVarChar, MAIL);
            ListaParametros.Add("NIF", SqlDbType.NVarChar, NIF);
            ListaParametros.Add("DIRECCION", SqlDbType.NVarChar, DIRECCION);
            ListaParametros.Add("COD_POSTAL", SqlDbType.NVarChar, COD_POSTAL);
            ListaParametros.Add("POBLACION", SqlDbType.NVarChar, POBLACION);
            ListaParametros.Add("PROVINCIA", SqlDbType.NVarChar, PROVINCIA);
            if (FECHA_HORA == DateTime.MinValue)
                ListaParametros.Add("FECHA_HORA", SqlDbType.DateTime, DBNull.Value);
            else
                ListaParametros.Add("FECHA_HORA", SqlDbType.DateTime, FECHA_HORA);
            ListaParametros.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
            ListaParametros.Add("NOTAS_INTERNAS", SqlDbType.NVarChar, NOTAS_INTERNAS);
            ListaParametros.Add("ESTADO", SqlDbType.NVarChar, ESTADO);
            ListaParametros.Add("NOTAS_IMPRESION", SqlDbType.NVarChar, NOTAS_IMPRESION);
            if (string.IsNullOrEmpty(SERVICIO_TIPO))
                ListaParametros.Add("SERVICIO_TIPO", SqlDbType.NVarChar, DBNull.Value);
            else
                ListaParametros.Add("SERVICIO_TIPO", SqlDbType.NVarChar, SERVICIO_TIPO);
            if (COD_SERVICIO == 0)
                ListaParametros.Add("COD_SERVICIO", SqlDbType.Int, DBNull.Value);
            else
                ListaParametros.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            if (string.IsNullOrEmpty(SERIE_FACT))
                ListaParametros.Add("SERIE_FACT", SqlDbType.NVarChar, DBNull.Value);
            else
                ListaParametros.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);
            // Nothing here catches errors; whatever EjecutarComandoSQL does on a failed statement
            // reaches the caller.
            Registro = InterfaceSQL.EjecutarComandoSQL(ComandoSQL, ListaParametros);
            return Registro;
        }

        /// <summary>
        /// Overwrites every column of the row matched by company and key, so the object should be
        /// fully loaded first (for example through LlenaDatos). A property left at its Init default
        /// overwrites the stored value with that default or with NULL.
        /// </summary>
        public int Update()
        {


            string ComandoSQL;
            int Registro;

            ListaParamsProc ListaParametros = new ListaParamsProc();
            // The key appears in both SET and WHERE with the same parameter, so it is assigned to
            // itself and an Update cannot change the key. ID_COMPANY is only in the WHERE clause.
            ComandoSQL = "UPDATE OBJETO_PERDIDO_RECLAMACION SET COD_OBJETO_PERDIDO_RECLAMACION = @COD_OBJETO_PERDIDO_RECLAMACION, COD_OBJETO_PERDIDO_TIPO = @COD_OBJETO_PERDIDO_TIPO, DESCRIPCION = @DESCRIPCION, NOMBRE = @NOMBRE, MOVIL = @MOVIL, MAIL = @MAIL, NIF = @NIF, DIRECCION = @DIRECCION, COD_POSTAL = @COD_POSTAL, POBLACION = @POBLACION, PROVINCIA = @PROVINCIA, FECHA_HORA = @FECHA_HORA, NOTAS = @NOTAS, NOTAS_INTERNAS = @NOTAS_INTERNAS, ESTADO = @ESTADO, NOTAS_IMPRESION = @NOTAS_IMPRESION ,SERVICIO_TIPO=@SERVICIO_TIPO,COD_SERVICIO=@COD_SERVICIO,SERIE_FACT=@SERIE_FACT WHERE ID_COMPANY = @ID_COMPANY AND COD_OBJETO_PERDIDO_RECLAMACION = @COD_OBJETO_PERDIDO_RECLAMACION";
            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // This one parameter both selects the row and fills the SET; if no row has this key
            // for the company, no row is updated.
            ListaParametros.Add("COD_OBJETO_PERDIDO_RECLAMACION", SqlDbType.Int, COD_OBJETO_PERDIDO_RECLAMACION);
            if (COD_OBJETO_PERDIDO_TIPO == 0)
                ListaParametros.Add("COD_OBJETO_PERDIDO_TIPO", SqlDbType.Int, DBNull.Value);
            else
                ListaParametros.Add("COD_OBJETO_PERDIDO_TIPO", SqlDbType.Int, COD_OBJETO_PERDIDO_TIPO);
            ListaParametros.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
            ListaParametros.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
            ListaParametros.Add("MOVIL", SqlDbType.NVarChar, MOVIL);
            ListaParametros.Add("MAIL", SqlDbType.NVarChar, MAIL);
            ListaParametros.Add("NIF", SqlDbType.NVarChar, NIF);
            ListaParametros.Add("DIRECCION", SqlDbType.NVarChar, DIRECCION);
            ListaParametros.Add("COD_POSTAL", SqlDbType.NVarChar, COD_POSTAL);
            ListaParametros.Add("POBLACION", SqlDbType.NVarChar, POBLACION);
            ListaParametros.Add("PROVINCIA", SqlDbType.NVarChar, PROVINCIA);
            // Same MinValue-to-NULL mapping as Insert, so a claim loaded with a NULL date keeps it
            // NULL after Update.
            if (FECHA_HORA == DateTime.MinValue)
                ListaParametros.Add("FECHA_HORA", SqlDbType.DateTime, DBNull.Value);
            else
                ListaParametros.Add("FECHA_HORA", SqlDbType.DateTime, FECHA_HORA);
            ListaParametros.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
            ListaParametros.Add("NOTAS_INTERNAS", SqlDbType.NVarChar, NOTAS_INTERNAS);
            ListaParametros.Add("ESTADO", SqlDbType.NVarChar, ESTADO);
            ListaParametros.Add("NOTAS_IMPRESION", SqlDbType.NVarChar, NOTAS_IMPRESION);
            if (string.IsNullOrEmpty(SERVICIO_TIPO))
                ListaParametros.Add("SERVICIO_TIPO", SqlDbType.NVarChar, DBNull.Value);
            else
                ListaParametros.Add("SERVICIO_TIPO", SqlDbType.NVarChar, SERVICIO_TIPO);
            // Zero and empty values are mapped to NULL exactly as in Insert; the two methods must
            // keep the same rules, or a value saved by one would read back differently after the
            // other.
            if (COD_SERVICIO == 0)
                ListaParametros.Add("COD_SERVICIO", SqlDbType.Int, DBNull.Value);
            else
                ListaParametros.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            if (string.IsNullOrEmpty(SERIE_FACT))
                ListaParametros.Add("SERIE_FACT", SqlDbType.NVarChar, DBNull.Value);
            else
                ListaParametros.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);
            Registro = InterfaceSQL.EjecutarComandoSQL(ComandoSQL, ListaParametros);
            return Registro;
        }

        /// <summary>
        /// Removes the row for the current company and this key; only
        /// COD_OBJETO_PERDIDO_RECLAMACION has to be set. Rows in OBJETO_PERDIDO tied to the claim
        /// are not touched here.
        /// </summary>
        public int Delete()
        {
            string ComandoSQL;
            int Registro;

            ListaParamsProc ListaParametros = new ListaParamsProc();
            ComandoSQL = "DELETE FROM OBJETO_PERDIDO_RECLAMACION WHERE ID_COMPANY = @ID_COMPANY AND COD_OBJETO_PERDIDO_RECLAMACION = @COD_OBJETO_PERDIDO_RECLAMACION";
            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParametros.Add("COD_OBJETO_PERDIDO_RECLAMACION", SqlDbType.Int, COD_OBJETO_PERDIDO_RECLAMACION);
            Registro = InterfaceSQL.EjecutarComandoSQL(ComandoSQL, ListaParametros);
            return Registro;
        }


        /// <summary>
        /// Copies each column of the row that exists and is not empty into the matching property. A
        /// column missing from the query, or NULL (DBNull.ToString() is empty), leaves the property
        /// at its current value.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // Checking Columns.IndexOf first lets callers pass rows from queries that select only
            // some columns without an exception on the indexer.
            if (dr.Table.Columns.IndexOf("COD_OBJETO_PERDIDO_RECLAMACION") != -1)
                if (dr["COD_OBJETO_PERDIDO_RECLAMACION"].ToString().Length > 0)
                    COD_OBJETO_PERDIDO_RECLAMACION = Convert.ToInt32(dr["COD_OBJETO_PERDIDO_RECLAMACION"]);
            // Example: COD_OBJETO_PERDIDO_TIPO is NULL, ToString gives "" (length 0), the
            // assignment is skipped and the property stays 0, which Update writes back as NULL.
            if (dr.Table.Columns.IndexOf("COD_OBJETO_PERDIDO_TIPO") != -1)
                if (dr["COD_OBJETO_PERDIDO_TIPO"].ToString().Length > 0)
                    COD_OBJETO_PERDIDO_TIPO = Convert.ToInt32(dr["COD_OBJETO_PERDIDO_TIPO"]);
            // An empty-string column is also skipped, so if the same object is filled from a
            // second row, a value from the first row stays in place instead of being cleared.
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
                if (dr["NOMBRE"].ToString().Length > 0)
                    NOMBRE = Convert.ToString(dr["NOMBRE"]);
            if (dr.Table.Columns.IndexOf("MOVIL") != -1)
                if (dr["MOVIL"].ToString().Length > 0)
                    MOVIL = Convert.ToString(dr["MOVIL"]);
            if (dr.Table.Columns.IndexOf("MAIL") != -1)
                if (dr["MAIL"].ToString().Length > 0)
                    MAIL = Convert.ToString(dr["MAIL"]);
            if (dr.Table.Columns.IndexOf("NIF") != -1)
                if (dr["NIF"].ToString().Length > 0)
                    NIF = Convert.ToString(dr["NIF"]);
            if (dr.Table.Columns.IndexOf("DIRECCION") != -1)
                if (dr["DIRECCION"].ToString().Length > 0)
                    DIRECCION = Convert.ToString(dr["DIRECCION"]);
            if (dr.Table.Columns.IndexOf("COD_POSTAL") != -1)
                if (dr["COD_POSTAL"].ToString().Length > 0)
                    COD_POSTAL = Convert.ToString(dr["COD_POSTAL"]);
            if (dr.Table.Columns.IndexOf("POBLACION") != -1)
                if (dr["POBLACION"].ToString().Length > 0)
                    POBLACION = Convert.ToString(dr["POBLACION"]);
            if (dr.Table.Columns.IndexOf("PROVINCIA") != -1)
                if (dr["PROVINCIA"].ToString().Length > 0)
                    PROVINCIA = Convert.ToString(dr["PROVINCIA"]);
            // A NULL date is skipped, leaving DateTime.MinValue on a fresh object, which keeps the
            // "no date" meaning on the next write.
            if (dr.Table.Columns.IndexOf("FECHA_HORA") != -1)
                if (dr["FECHA_HORA"].ToString().Length > 0)
                    FECHA_HORA = Convert.ToDateTime(dr["FECHA_HORA"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0)
                    NOTAS = Convert.ToString(dr["NOTAS"]);
            if (dr.Table.Columns.IndexOf("NOTAS_INTERNAS") != -1)
                if (dr["NOTAS_INTERNAS"].ToString().Length > 0)
                    NOTAS_INTERNAS = Convert.ToString(dr["NOTAS_INTERNAS"]);
            if (dr.Table.Columns.IndexOf("ESTADO") != -1)
                if (dr["ESTADO"].ToString().Length > 0)
                    ESTADO = Convert.ToString(dr["ESTADO"]);
            if (dr.Table.Columns.IndexOf("NOTAS_IMPRESION") != -1)
                if (dr["NOTAS_IMPRESION"].ToString().Length > 0)
                    NOTAS_IMPRESION = Convert.ToString(dr["NOTAS_IMPRESION"]);
            if (dr.Table.Columns.IndexOf("SERVICIO_TIPO") != -1)
                if (dr["SERVICIO_TIPO"].ToString().Length > 0)
                    SERVICIO_TIPO = Convert.ToString(dr["SERVICIO_TIPO"]);
            // Convert.ToInt32 throws if the stored value cannot be converted; properties assigned
            // earlier in this method keep their new values.
            if (dr.Table.Columns.IndexOf("COD_SERVICIO") != -1)
                if (dr["COD_SERVICIO"].ToString().Length > 0)
                    COD_SERVICIO = Convert.ToInt32(dr["COD_SERVICIO"]);
            // ID_COMPANY is never read from the row; the company always comes from Globals in the
            // write methods.
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1)
                if (dr["SERIE_FACT"].ToString().Length > 0)
                    SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
        }


        /// <summary>
        /// Marks as ENTREGADO every OBJETO_PERDIDO row linked to the given claim in the current
        /// company that has no FECHA_ENTREGA yet. It uses the argument, not this object's key, so
        /// it works on any instance.
        /// </summary>
        public int EntregarObjetos(int CodObjetoPerdidoReclamacion, DateTime Fecha)
        {
            // The FECHA_ENTREGA IS NULL filter leaves items already delivered untouched, so
            // calling it again with a later date keeps each item's first delivery date and updates
            // only items added since.
            string ComandoSQL = "UPDATE OBJETO_PERDIDO SET ESTADO = 'ENTREGADO', FECHA_ENTREGA = @FECHA_ENTREGA WHERE ID_COMPANY = @ID_COMPANY AND COD_OBJETO_PERDIDO_RECLAMACION = @COD_OBJETO_PERDIDO_RECLAMACION AND FECHA_ENTREGA IS NULL";
            ListaParamsProc ListaParametros = new ListaParamsProc();
            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParametros.Add("COD_OBJETO_PERDIDO_RECLAMACION", SqlDbType.Int, CodObjetoPerdidoReclamacion);
            // SqlDbType.Date keeps only the day part of Fecha, so any time of day passed in is
            // dropped.
            ListaParametros.Add("FECHA_ENTREGA", SqlDbType.Date, Fecha);
            // Returns what EjecutarComandoSQL returns, so the caller can tell from that value what
            // the update did, including a call where every item was already delivered.
            return InterfaceSQL.EjecutarComandoSQL(ComandoSQL, ListaParametros);
        }


        #endregion

    }

}
