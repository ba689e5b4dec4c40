/*
 * Holds one row of ENCUESTA_USUARIO_CARACTERISTICAS_VALOR in memory and writes it back with
 * parameterized SQL. Properties are filled directly or from a DataRow through LlenaDatos before
 * one of Insert, Update or Delete runs. Each of those builds its own ListaParamsProc and sends the
 * command through InterfaceSQL.EjecutarComandoSQL, returning that call's result. The row key has
 * four parts: the company id from Globals.ID_COMPANY, COD_ENCUESTA, COD_ENCUESTA_CARACTERISTICAS
 * and COD_ENCUESTA_CARACTERISTICAS_VALOR. Eight DESCRIPCION_ fields hold the text of the
 * per-language columns.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class EncuestaUsuarioCaracteristicasValor
    {
        #region Variables

        /// <summary>
        /// First of the three stored key codes. The company part of the key is not a property; it
        /// is read from Globals.ID_COMPANY whenever a command is built.
        /// </summary>
        private int _COD_ENCUESTA;
        private int _COD_ENCUESTA_CARACTERISTICAS;
        /// <summary>
        /// Third key column. Rows sharing company, COD_ENCUESTA and COD_ENCUESTA_CARACTERISTICAS
        /// are told apart only by this code in Update and Delete.
        /// </summary>
        private int _COD_ENCUESTA_CARACTERISTICAS_VALOR;
        /// <summary>
        /// Each description field maps to an NVarChar column of the same name. Init starts them at
        /// string.Empty, so unset descriptions go to the database as empty text, not null.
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
        public int COD_ENCUESTA_CARACTERISTICAS_VALOR
        {
            get { return _COD_ENCUESTA_CARACTERISTICAS_VALOR; }
            set { _COD_ENCUESTA_CARACTERISTICAS_VALOR = value; }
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
        /// Runs Init so every instance begins with zero codes and empty descriptions. Properties
        /// that LlenaDatos does not touch keep these defaults.
        /// </summary>
        public EncuestaUsuarioCaracteristicasValor()
        {
            Init();
        }
        /// <summary>
        /// Resets through the property setters; because the setters only store the value, this is
        /// equivalent to writing the fields.
        /// </summary>
        void Init()
        {
            COD_ENCUESTA =  0;

            COD_ENCUESTA_CARACTERISTICAS =  0;

            COD_ENCUESTA_CARACTERISTICAS_VALOR =  0;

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
        /// Writes a new row from the current values. All three codes must be set beforehand;
        /// otherwise the row is stored with 0 in each unset code column.
        /// </summary>
        public int Insert()
        {
            int iResultado;

            ListaParamsProc Param = new ListaParamsProc();
            string Comando = "INSERT INTO ENCUESTA_USUARIO_CARACTERISTICAS_VALOR  (ID_COMPANY, COD_ENCUESTA, COD_ENCUESTA_CARACTERISTICAS, COD_ENCUESTA_CARACTERISTICAS_VALOR, DESCRIPCION_ES, DESCRIPCION_CA, DESCRIPCION_EN, DESCRIPCION_EU, DESCRIPCION_GA, DESCRIPCION_DE, DESCRIPCION_FR, DESCRIPCION_PT ) VALUES (@ID_COMPANY, @COD_ENCUESTA, @COD_ENCUESTA_CARACTERISTICAS, @COD_ENCUESTA_CARACTERISTICAS_VALOR, @DESCRIPCION_ES, @DESCRIPCION_CA, @DESCRIPCION_EN, @DESCRIPCION_EU, @DESCRIPCION_GA, @DESCRIPCION_DE, @DESCRIPCION_FR, @DESCRIPCION_PT )";

            // Globals.ID_COMPANY is read at the moment of the call. Changing it between filling
            // the object and calling Insert stores the row under the new company id.
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            Param.Add("COD_ENCUESTA_CARACTERISTICAS", SqlDbType.Int, COD_ENCUESTA_CARACTERISTICAS);
            // The parameter names must match the @ placeholders in Comando exactly. Adding a
            // column means changing the column list, the VALUES list and this block together.
            Param.Add("COD_ENCUESTA_CARACTERISTICAS_VALOR", SqlDbType.Int, COD_ENCUESTA_CARACTERISTICAS_VALOR);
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
        /// Overwrites the eight descriptions of the row matching the four-part key and returns what
        /// EjecutarComandoSQL returns.
        /// </summary>
        public int Update()
        {
            int iResultado;
            ListaParamsProc Param = new ListaParamsProc();
            // The three codes are set from the same parameters that the WHERE clause filters on,
            // so each is rewritten with its own value. A row cannot be moved to a new key this
            // way; only the description columns change.
            string Comando = "UPDATE ENCUESTA_USUARIO_CARACTERISTICAS_VALOR  SET COD_ENCUESTA = @COD_ENCUESTA, COD_ENCUESTA_CARACTERISTICAS = @COD_ENCUESTA_CARACTERISTICAS, COD_ENCUESTA_CARACTERISTICAS_VALOR = @COD_ENCUESTA_CARACTERISTICAS_VALOR, DESCRIPCION_ES = @DESCRIPCION_ES, DESCRIPCION_CA = @DESCRIPCION_CA, DESCRIPCION_EN = @DESCRIPCION_EN, DESCRIPCION_EU = @DESCRIPCION_EU, DESCRIPCION_GA = @DESCRIPCION_GA, DESCRIPCION_DE = @DESCRIPCION_DE, DESCRIPCION_FR = @DESCRIPCION_FR, DESCRIPCION_PT = @DESCRIPCION_PT WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_CARACTERISTICAS = @COD_ENCUESTA_CARACTERISTICAS AND COD_ENCUESTA_CARACTERISTICAS_VALOR = @COD_ENCUESTA_CARACTERISTICAS_VALOR";

            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            Param.Add("COD_ENCUESTA_CARACTERISTICAS", SqlDbType.Int, COD_ENCUESTA_CARACTERISTICAS);
            Param.Add("COD_ENCUESTA_CARACTERISTICAS_VALOR", SqlDbType.Int, COD_ENCUESTA_CARACTERISTICAS_VALOR);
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
        /// Deletes the single row matching company id and all three codes. Descriptions are not
        /// sent, because the WHERE clause uses only key columns.
        /// </summary>
        public int Delete()
        {
            int iResultado;
            ListaParamsProc Param = new ListaParamsProc();
            // All three codes are in the WHERE clause, so rows that share COD_ENCUESTA and
            // COD_ENCUESTA_CARACTERISTICAS but have a different COD_ENCUESTA_CARACTERISTICAS_VALOR
            // are left in place.
            string Comando = "DELETE FROM ENCUESTA_USUARIO_CARACTERISTICAS_VALOR  WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_CARACTERISTICAS = @COD_ENCUESTA_CARACTERISTICAS AND COD_ENCUESTA_CARACTERISTICAS_VALOR = @COD_ENCUESTA_CARACTERISTICAS_VALOR";

            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            Param.Add("COD_ENCUESTA_CARACTERISTICAS", SqlDbType.Int, COD_ENCUESTA_CARACTERISTICAS);
            Param.Add("COD_ENCUESTA_CARACTERISTICAS_VALOR", SqlDbType.Int, COD_ENCUESTA_CARACTERISTICAS_VALOR);
            iResultado = InterfaceSQL.EjecutarComandoSQL(Comando, Param);
            return iResultado;

        }
        #endregion

        #region Extras
        /// <summary>
        /// Fills the properties from a DataRow, skipping any column that is missing from the row's
        /// table or whose value converts to empty text. Since DBNull.Value.ToString() returns an
        /// empty string, nulls leave the current value untouched. Example: a row holding
        /// COD_ENCUESTA = 3, COD_ENCUESTA_CARACTERISTICAS = 2 and no
        /// COD_ENCUESTA_CARACTERISTICAS_VALOR column, applied to a new object, yields codes 3, 2
        /// and 0.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // Columns.IndexOf returns -1 for an absent name, so partial result sets do not throw.
            // A present but non-numeric value makes Convert.ToInt32 throw.
            if (dr.Table.Columns.IndexOf("COD_ENCUESTA") != -1) if (dr["COD_ENCUESTA"].ToString().Length > 0) COD_ENCUESTA = Convert.ToInt32(dr["COD_ENCUESTA"]);

            if (dr.Table.Columns.IndexOf("COD_ENCUESTA_CARACTERISTICAS") != -1) if (dr["COD_ENCUESTA_CARACTERISTICAS"].ToString().Length > 0) COD_ENCUESTA_CARACTERISTICAS = Convert.ToInt32(dr["COD_ENCUESTA_CARACTERISTICAS"]);

            // This is the only code column the first class lacks. A query that omits it leaves the
            // property at 0, or at whatever an earlier call stored.
            if (dr.Table.Columns.IndexOf("COD_ENCUESTA_CARACTERISTICAS_VALOR") != -1) if (dr["COD_ENCUESTA_CARACTERISTICAS_VALOR"].ToString().Length > 0) COD_ENCUESTA_CARACTERISTICAS_VALOR = Convert.ToInt32(dr["COD_ENCUESTA_CARACTERISTICAS_VALOR"]);

            // Empty and null descriptions are both skipped. Filling an already used object from a
            // second row can therefore mix text from both rows; a new instance avoids this.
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
