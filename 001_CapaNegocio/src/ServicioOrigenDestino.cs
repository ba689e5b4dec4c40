/*
 * Holds one SERVICIO_ORIGEN_DESTINO row (a literal, description, town, X/Y coordinates stored as
 * strings, a stop code and a municipality number) for the company in Globals.ID_COMPANY. Insert
 * numbers the row itself from ConsultaServicioOrigenDestino.RecuperaId; Update and Delete find it
 * by company and ID_REGISTRO. Empty coordinates and non-positive municipality numbers are written
 * as NULL. LlenaDatos reads NULL back as the Init defaults, so values round-trip between NULL and
 * empty/0. Each write returns what InterfaceSQL.EjecutarComandoSQL returns.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ServicioOrigenDestino
    {
        #region "Variables privadas"
        private string _sOrigenError;
        /// <summary>
        /// -1 after Init marks an object not loaded from the table; Insert overwrites it with the
        /// assigned key.
        /// </summary>
        private int _ID_REGISTRO;
        private string _LITERAL;
        private string _DESCRIPCION;
        private string _POBLACION;
        private string _COOR_X;
        private string _COOR_Y;
        private string _COD_PARADA;
        /// <summary>
        /// 0 after Init stands for no municipality and is stored as NULL.
        /// </summary>
        private int _COD_MUNICIPIO;

        #endregion

        #region "Variables públicas"
        public int ID_REGISTRO
        {
            get { return _ID_REGISTRO; }
            set { _ID_REGISTRO = value; }
        }
        public string LITERAL
        {
            get { return _LITERAL; }
            set { _LITERAL = value; }
        }
        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }
        public string POBLACION
        {
            get { return _POBLACION; }
            set { _POBLACION = value; }
        }
        public string COOR_X
        {
            get { return _COOR_X; }
            set { _COOR_X = value; }
        }
        public string COOR_Y
        {
            get { return _COOR_Y; }
            set { _COOR_Y = value; }
        }
        public string COD_PARADA
        {
            get { return _COD_PARADA; }
            set { _COD_PARADA = value; }
        }
        public int COD_MUNICIPIO
        {
            get { return _COD_MUNICIPIO; }
            set { _COD_MUNICIPIO = value; }
        }

        #endregion

        #region "Construcciones y Destrucciones"
        public ServicioOrigenDestino()
        {
            Init();
            
        }
        private void Init()
        {
            _ID_REGISTRO = -1;
            _LITERAL = string.Empty;
            _DESCRIPCION = string.Empty;
            _sOrigenError = this.GetType().ToString();
            _POBLACION = string.Empty;
            _COOR_X = string.Empty;
            _COOR_Y = string.Empty;
            _COD_PARADA = string.Empty;
            _COD_MUNICIPIO = 0;
        }
        #endregion

        #region "Operaciones"
        /// <summary>
        /// Assigns the key itself, so a caller-set ID_REGISTRO is ignored; after the call the
        /// property holds the key that was used.
        /// </summary>
        public int Insert()
        {
            int resul;
            ListaParamsProc lpp = new ListaParamsProc();
            string sql = "INSERT INTO " +
                         "SERVICIO_ORIGEN_DESTINO (" +
                         "ID_COMPANY, " +
                         "ID_REGISTRO, " +
                         "LITERAL, " +
                         "DESCRIPCION, " +
                         "POBLACION, " +
                         "COOR_X, " +
                         "COOR_Y, " +
                         "COD_PARADA, " +
                         "COD_MUNICIPIO" +
                         ") VALUES" +
                         "(" +
                         "@ID_COMPANY" +
                         ", @ID_REGISTRO" +
                         ", @LITERAL" +
                         ", @DESCRIPCION" +
                         ", @POBLACION" +
                         ", @COOR_X" +
                         ", @COOR_Y" +
                         ", @COD_PARADA" +
                         ", @COD_MUNICIPIO" +
                         ")";
            // Next key is the company's current maximum plus one, e.g. 12 gives 13 and an empty
            // table gives 1; this runs before the parameters are built so @ID_REGISTRO carries the
            // new value.
            ID_REGISTRO = new ConsultaServicioOrigenDestino().RecuperaId() + 1;
           
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
            lpp.Add("LITERAL", SqlDbType.VarChar, LITERAL);
            lpp.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            // POBLACION and COD_PARADA are sent as they are, so an empty string stays an empty
            // string, unlike the coordinates below.
            lpp.Add("POBLACION", SqlDbType.NVarChar, POBLACION);
            // Null or empty coordinates become DBNull, so the column holds NULL rather than an
            // empty string.
            if (string.IsNullOrEmpty(COOR_X))
                lpp.Add("COOR_X", SqlDbType.NVarChar, DBNull.Value);
            else
                lpp.Add("COOR_X", SqlDbType.NVarChar, COOR_X);
            if (string.IsNullOrEmpty(COOR_Y))
                lpp.Add("COOR_Y", SqlDbType.NVarChar, DBNull.Value);
            else
                lpp.Add("COOR_Y", SqlDbType.NVarChar, COOR_Y);

            lpp.Add("COD_PARADA", SqlDbType.NVarChar, COD_PARADA);

            // Zero or negative, including the Init default 0, is stored as NULL.
            if (COD_MUNICIPIO <= 0)
                lpp.Add("COD_MUNICIPIO", SqlDbType.Int, DBNull.Value);
            else
                lpp.Add("COD_MUNICIPIO", SqlDbType.Int, COD_MUNICIPIO);

            resul = InterfaceSQL.EjecutarComandoSQL(sql, lpp);

            return resul;

        }

        /// <summary>
        /// Every column but the key is overwritten, including with NULL for empty coordinates or a
        /// municipality of 0 or less, so load the row first to keep its current values.
        /// </summary>
        public int Update()
        {
            int resul;
            ListaParamsProc lpp = new ListaParamsProc();
            string sql = "UPDATE " +
                            "SERVICIO_ORIGEN_DESTINO " +
                         "SET " +
                            "DESCRIPCION = @DESCRIPCION, " +
                            "POBLACION = @POBLACION, " +
                            "LITERAL = @LITERAL, " +
                            "COOR_X = @COOR_X, " +
                            "COOR_Y = @COOR_Y, " +
                            "COD_PARADA = @COD_PARADA, " +
                            "COD_MUNICIPIO = @COD_MUNICIPIO " +
                         "WHERE " +
                            "ID_COMPANY = @ID_COMPANY " +
                            "AND ID_REGISTRO = @ID_REGISTRO;";

            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lpp.Add("LITERAL", SqlDbType.VarChar, LITERAL);
            lpp.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
            lpp.Add("POBLACION", SqlDbType.NVarChar, POBLACION);
            // Same NULL rules as Insert, so both writes treat empty input alike.
            if (string.IsNullOrEmpty(COOR_X))
                lpp.Add("COOR_X", SqlDbType.NVarChar, DBNull.Value);
            else
                lpp.Add("COOR_X", SqlDbType.NVarChar, COOR_X);
            if (string.IsNullOrEmpty(COOR_Y))
                lpp.Add("COOR_Y", SqlDbType.NVarChar, DBNull.Value);
            else
                lpp.Add("COOR_Y", SqlDbType.NVarChar, COOR_Y);

            lpp.Add("COD_PARADA", SqlDbType.NVarChar, COD_PARADA);

            if (COD_MUNICIPIO <= 0)
                lpp.Add("COD_MUNICIPIO", SqlDbType.Int, DBNull.Value);
            else
                lpp.Add("COD_MUNICIPIO", SqlDbType.Int, COD_MUNICIPIO);

            resul = InterfaceSQL.EjecutarComandoSQL(sql, lpp);

            return resul;
        }

        /// <summary>
        /// Deletes by company and ID_REGISTRO; the other fields are ignored.
        /// </summary>
        public int Delete()
        {
            int resul;
            ListaParamsProc lpp = new ListaParamsProc();
            string sql = "DELETE FROM " +
                            "SERVICIO_ORIGEN_DESTINO " +
                         "WHERE " +
                            "ID_COMPANY = @ID_COMPANY " +
                            "AND ID_REGISTRO = @ID_REGISTRO;";

            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);

            resul = InterfaceSQL.EjecutarComandoSQL(sql, lpp);

            return resul;

        }
        /// <summary>
        /// ID_REGISTRO must be in the row; the other columns are optional.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {

            ID_REGISTRO = Convert.ToInt32(dr["ID_REGISTRO"]);
            // Columns that are missing or NULL (empty as strings) are skipped and keep the current
            // value, so NULL coordinates come back as empty strings and a NULL municipality as 0
            // on a fresh object.
            if (dr.Table.Columns.IndexOf("LITERAL") != -1 && dr["LITERAL"].ToString().Length > 0)
                LITERAL = Convert.ToString(dr["LITERAL"]);

            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1 && dr["DESCRIPCION"].ToString().Length > 0)
                DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("POBLACION") != -1 && dr["POBLACION"].ToString().Length > 0)
                POBLACION = Convert.ToString(dr["POBLACION"]);
            if (dr.Table.Columns.IndexOf("COOR_X") != -1 && dr["COOR_X"].ToString().Length > 0)
                COOR_X = Convert.ToString(dr["COOR_X"]);
            if (dr.Table.Columns.IndexOf("COOR_Y") != -1 && dr["COOR_Y"].ToString().Length > 0)
                COOR_Y = Convert.ToString(dr["COOR_Y"]);
            if (dr.Table.Columns.IndexOf("COD_PARADA") != -1 && dr["COD_PARADA"].ToString().Length > 0)
                COD_PARADA = Convert.ToString(dr["COD_PARADA"]);
            // Converted to int, so this column must hold a numeric value.
            if (dr.Table.Columns.IndexOf("COD_MUNICIPIO") != -1 && dr["COD_MUNICIPIO"].ToString().Length > 0)
                COD_MUNICIPIO = Convert.ToInt32(dr["COD_MUNICIPIO"]);
        }
        #endregion
    }
}
