/*
 * Holds one row of ENCUESTA_USUARIO_CARACTERISTICAS in memory and writes it back with
 * parameterized SQL. A caller first fills the properties, either one by one or from a DataRow
 * through LlenaDatos. It then calls Insert, Update or Delete, each of which builds a fresh
 * ListaParamsProc and passes the command text to InterfaceSQL.EjecutarComandoSQL. A row is
 * identified by the company id read from Globals.ID_COMPANY at call time, plus COD_ENCUESTA and
 * COD_ENCUESTA_CARACTERISTICAS. The eight DESCRIPCION_ fields each hold the text of one language
 * column.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class EncuestaUsuarioCaracteristicas
    {
        #region Variables

        /// <summary>
        /// First part of the stored key, paired with COD_ENCUESTA_CARACTERISTICAS. The company part
        /// of the key is not kept on the object; every command reads it from Globals.ID_COMPANY.
        /// </summary>
        private int _COD_ENCUESTA;
        private int _COD_ENCUESTA_CARACTERISTICAS;
        /// <summary>
        /// The eight description fields map one to one onto NVarChar columns of the same name. Init
        /// sets them to string.Empty, so a new object sends empty text rather than null.
        /// </summary>
        private string _DESCRIPCION_ES;
        private string _DESCRIPCION_CA;
        private string _DESCRIPCION_EN;
        private string _DESCRIPCION_EU;
        private string _DESCRIPCION_GA;
        private string _DESCRIPCION_DE;
        private string _DESCRIPCION_FR;
        private string _DESCRIPCION_PT;
        public int COD_ENCUESTA
        {
            get { return _COD_ENCUESTA; }
            set { _COD_ENCUESTA = value; }
        }
        public int COD_ENCUESTA_CARACTERISTICAS
        {
            get { return _COD_ENCUESTA_CARACTERISTICAS; }
            set { _COD_ENCUESTA_CARACTERISTICAS = value; }
        }
        public string DESCRIPCION_ES
        {
            get { return _DESCRIPCION_ES; }
            set { _DESCRIPCION_ES = value; }
        }
        public string DESCRIPCION_CA
        {
            get { return _DESCRIPCION_CA; }
            set { _DESCRIPCION_CA = value; }
        }
        public string DESCRIPCION_EN
        {
            get { return _DESCRIPCION_EN; }
            set { _DESCRIPCION_EN = value; }
        }
        public string DESCRIPCION_EU
        {
            get { return _DESCRIPCION_EU; }
            set { _DESCRIPCION_EU = value; }
        }
        public string DESCRIPCION_GA
        {
            get { return _DESCRIPCION_GA; }
            set { _DESCRIPCION_GA = value; }
        }
        public string DESCRIPCION_DE
        {
            get { return _DESCRIPCION_DE; }
            set { _DESCRIPCION_DE = value; }
        }
        public string DESCRIPCION_FR
        {
            get { return _DESCRIPCION_FR; }
            set { _DESCRIPCION_FR = value; }
        }
        public string DESCRIPCION_PT
        {
            get { return _DESCRIPCION_PT; }
            set { _DESCRIPCION_PT = value; }
        }

        #endregion
        #region Constructor
        /// <summary>
        /// Every new instance starts from the same defaults. A DataRow that lacks some columns
        /// therefore leaves those properties at zero or empty text.
        /// </summary>
        public EncuestaUsuarioCaracteristicas()
        {
            Init();
        }
        void Init()
        {
            COD_ENCUESTA =  0;

            COD_ENCUESTA_CARACTERISTICAS =  0;

            DESCRIPCION_ES =  string.Empty;

            DESCRIPCION_CA =  string.Empty;

            DESCRIPCION_EN =  string.Empty;

            DESCRIPCION_EU =  string.Empty;

            DESCRIPCION_GA =  string.Empty;

            DESCRIPCION_DE =  string.Empty;

            DESCRIPCION_FR =  string.Empty;

            DESCRIPCION_PT =  string.Empty;

        }
        #endregion
        #region Métodos
        /// <summary>
        /// Adds a row from the current property values and returns what EjecutarComandoSQL returns.
        /// Set both codes first: left at their defaults, the row is written with COD_ENCUESTA 0 and
        /// COD_ENCUESTA_CARACTERISTICAS 0.
        /// </summary>
        public int Insert()
        {
            int iResultado;

            ListaParamsProc Param = new ListaParamsProc();
            string Comando = "INSERT INTO ENCUESTA_USUARIO_CARACTERISTICAS  (ID_COMPANY, COD_ENCUESTA, COD_ENCUESTA_CARACTERISTICAS, DESCRIPCION_ES, DESCRIPCION_CA, DESCRIPCION_EN, DESCRIPCION_EU, DESCRIPCION_GA, DESCRIPCION_DE, DESCRIPCION_FR, DESCRIPCION_PT ) VALUES (@ID_COMPANY, @COD_ENCUESTA, @COD_ENCUESTA_CARACTERISTICAS, @DESCRIPCION_ES, @DESCRIPCION_CA, @DESCRIPCION_EN, @DESCRIPCION_EU, @DESCRIPCION_GA, @DESCRIPCION_DE, @DESCRIPCION_FR, @DESCRIPCION_PT )";

            // The company id is read from Globals when the call runs, not when the object was
            // filled. Inserting the same object under two different Globals.ID_COMPANY values
            // writes it under two company ids.
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            Param.Add("COD_ENCUESTA_CARACTERISTICAS", SqlDbType.Int, COD_ENCUESTA_CARACTERISTICAS);
            Param.Add("DESCRIPCION_ES", SqlDbType.NVarChar, DESCRIPCION_ES);
            Param.Add("DESCRIPCION_CA", SqlDbType.NVarChar, DESCRIPCION_CA);
            Param.Add("DESCRIPCION_EN", SqlDbType.NVarChar, DESCRIPCION_EN);
            Param.Add("DESCRIPCION_EU", SqlDbType.NVarChar, DESCRIPCION_EU);
            Param.Add("DESCRIPCION_GA", SqlDbType.NVarChar, DESCRIPCION_GA);
            Param.Add("DESCRIPCION_DE", SqlDbType.NVarChar, DESCRIPCION_DE);
            Param.Add("DESCRIPCION_FR", SqlDbType.NVarChar, DESCRIPCION_FR);
            Param.Add("DESCRIPCION_PT", SqlDbType.NVarChar, DESCRIPCION_PT);
            iResultado = InterfaceSQL.EjecutarComandoSQL(Comando, Param);
            return iResultado;

        }
        public int Update()
        {
            int iResultado;
            ListaParamsProc Param = new ListaParamsProc();
            // Both key codes appear in SET and in WHERE with the same parameters, so they are
            // rewritten with their own values. Update therefore cannot move a row to another key;
            // only the description columns actually change.
            string Comando = "UPDATE ENCUESTA_USUARIO_CARACTERISTICAS  SET COD_ENCUESTA = @COD_ENCUESTA, COD_ENCUESTA_CARACTERISTICAS = @COD_ENCUESTA_CARACTERISTICAS, DESCRIPCION_ES = @DESCRIPCION_ES, DESCRIPCION_CA = @DESCRIPCION_CA, DESCRIPCION_EN = @DESCRIPCION_EN, DESCRIPCION_EU = @DESCRIPCION_EU, DESCRIPCION_GA = @DESCRIPCION_GA, DESCRIPCION_DE = @DESCRIPCION_DE, DESCRIPCION_FR = @DESCRIPCION_FR, DESCRIPCION_PT = @DESCRIPCION_PT WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_CARACTERISTICAS = @COD_ENCUESTA_CARACTERISTICAS";

            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            Param.Add("COD_ENCUESTA_CARACTERISTICAS", SqlDbType.Int, COD_ENCUESTA_CARACTERISTICAS);
            Param.Add("DESCRIPCION_ES", SqlDbType.NVarChar, DESCRIPCION_ES);
            Param.Add("DESCRIPCION_CA", SqlDbType.NVarChar, DESCRIPCION_CA);
            Param.Add("DESCRIPCION_EN", SqlDbType.NVarChar, DESCRIPCION_EN);
            Param.Add("DESCRIPCION_EU", SqlDbType.NVarChar, DESCRIPCION_EU);
            Param.Add("DESCRIPCION_GA", SqlDbType.NVarChar, DESCRIPCION_GA);
            Param.Add("DESCRIPCION_DE", SqlDbType.NVarChar, DESCRIPCION_DE);
            Param.Add("DESCRIPCION_FR", SqlDbType.NVarChar, DESCRIPCION_FR);
            Param.Add("DESCRIPCION_PT", SqlDbType.NVarChar, DESCRIPCION_PT);
            iResultado = InterfaceSQL.EjecutarComandoSQL(Comando, Param);
            return iResultado;

        }
        /// <summary>
        /// Removes the row whose company id, COD_ENCUESTA and COD_ENCUESTA_CARACTERISTICAS match
        /// the current values; the descriptions play no part. If nothing matches, the DELETE
        /// affects no row.
        /// </summary>
        public int Delete()
        {
            int iResultado;
            ListaParamsProc Param = new ListaParamsProc();
            string Comando = "DELETE FROM ENCUESTA_USUARIO_CARACTERISTICAS  WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_CARACTERISTICAS = @COD_ENCUESTA_CARACTERISTICAS";

            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            Param.Add("COD_ENCUESTA_CARACTERISTICAS", SqlDbType.Int, COD_ENCUESTA_CARACTERISTICAS);
            iResultado = InterfaceSQL.EjecutarComandoSQL(Comando, Param);
            return iResultado;

        }
        #endregion

        #region Extras
        /// <summary>
        /// Copies a DataRow into the properties column by column. A property is overwritten only
        /// when the row has a column of exactly that name and its value converts to non-empty text.
        /// DBNull.Value.ToString() is an empty string, so a null column keeps the property's
        /// previous value. Example: a row with COD_ENCUESTA = 7 and DESCRIPCION_EN null, applied to
        /// a new object, gives COD_ENCUESTA 7 and DESCRIPCION_EN string.Empty.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // The column check lets the method take rows from queries that select only some
            // columns. Convert.ToInt32 throws if a value is present but not numeric.
            if (dr.Table.Columns.IndexOf("COD_ENCUESTA") != -1) if (dr["COD_ENCUESTA"].ToString().Length > 0) COD_ENCUESTA = Convert.ToInt32(dr["COD_ENCUESTA"]);

            if (dr.Table.Columns.IndexOf("COD_ENCUESTA_CARACTERISTICAS") != -1) if (dr["COD_ENCUESTA_CARACTERISTICAS"].ToString().Length > 0) COD_ENCUESTA_CARACTERISTICAS = Convert.ToInt32(dr["COD_ENCUESTA_CARACTERISTICAS"]);

            // An empty-string description is skipped the same way as a null. Reusing an already
            // filled object therefore keeps its old text; a new instance avoids carrying values
            // over.
            if (dr.Table.Columns.IndexOf("DESCRIPCION_ES") != -1) if (dr["DESCRIPCION_ES"].ToString().Length > 0) DESCRIPCION_ES = Convert.ToString(dr["DESCRIPCION_ES"]);

            if (dr.Table.Columns.IndexOf("DESCRIPCION_CA") != -1) if (dr["DESCRIPCION_CA"].ToString().Length > 0) DESCRIPCION_CA = Convert.ToString(dr["DESCRIPCION_CA"]);

            if (dr.Table.Columns.IndexOf("DESCRIPCION_EN") != -1) if (dr["DESCRIPCION_EN"].ToString().Length > 0) DESCRIPCION_EN = Convert.ToString(dr["DESCRIPCION_EN"]);

            if (dr.Table.Columns.IndexOf("DESCRIPCION_EU") != -1) if (dr["DESCRIPCION_EU"].ToString().Length > 0) DESCRIPCION_EU = Convert.ToString(dr["DESCRIPCION_EU"]);

            if (dr.Table.Columns.IndexOf("DESCRIPCION_GA") != -1) if (dr["DESCRIPCION_GA"].ToString().Length > 0) DESCRIPCION_GA = Convert.ToString(dr["DESCRIPCION_GA"]);

            if (dr.Table.Columns.IndexOf("DESCRIPCION_DE") != -1) if (dr["DESCRIPCION_DE"].ToString().Length > 0) DESCRIPCION_DE = Convert.ToString(dr["DESCRIPCION_DE"]);

            if (dr.Table.Columns.IndexOf("DESCRIPCION_FR") != -1) if (dr["DESCRIPCION_FR"].ToString().Length > 0) DESCRIPCION_FR = Convert.ToString(dr["DESCRIPCION_FR"]);

            if (dr.Table.Columns.IndexOf("DESCRIPCION_PT") != -1) if (dr["DESCRIPCION_PT"].ToString().Length > 0) DESCRIPCION_PT = Convert.ToString(dr["DESCRIPCION_PT"]);
        }
        #endregion





    }
}
