using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Holds one ENCUESTA_USUARIO_TIPO row: two integer codes, a description per language and a
    /// RELACIONADO_CON text. It can write that row with Insert, Update or Delete, or load it from a
    /// DataRow with LlenaDatos. The company column is never stored on the object; each SQL method
    /// reads it from Globals.ID_COMPANY when it runs.
    /// </summary>
    public class EncuestaUsuarioTipo
    {
        #region Variables-Propiedades Locales

        /// <summary>
        /// Together with Globals.ID_COMPANY, these two codes form the row key that Update and
        /// Delete use in their WHERE clauses.
        /// </summary>
        int _COD_ENCUESTA, _COD_ENCUESTA_TIPO;
        string _DESCRIPCION_ES, _DESCRIPCION_CA, _DESCRIPCION_EN, _DESCRIPCION_EU, _DESCRIPCION_GA, _DESCRIPCION_DE, _DESCRIPCION_FR, _DESCRIPCION_PT, _RELACIONADO_CON;

        public int COD_ENCUESTA { get { return _COD_ENCUESTA; } set { _COD_ENCUESTA = value; } }
        public int COD_ENCUESTA_TIPO { get { return _COD_ENCUESTA_TIPO; } set { _COD_ENCUESTA_TIPO = value; } }
        public string DESCRIPCION_ES { get { return _DESCRIPCION_ES; } set { _DESCRIPCION_ES = value; } }
        public string DESCRIPCION_CA { get { return _DESCRIPCION_CA; } set { _DESCRIPCION_CA = value; } }
        public string DESCRIPCION_EN { get { return _DESCRIPCION_EN; } set { _DESCRIPCION_EN = value; } }
        public string DESCRIPCION_EU { get { return _DESCRIPCION_EU; } set { _DESCRIPCION_EU = value; } }
        public string DESCRIPCION_GA { get { return _DESCRIPCION_GA; } set { _DESCRIPCION_GA = value; } }
        public string DESCRIPCION_DE { get { return _DESCRIPCION_DE; } set { _DESCRIPCION_DE = value; } }
        public string DESCRIPCION_FR { get { return _DESCRIPCION_FR; } set { _DESCRIPCION_FR = value; } }
        public string DESCRIPCION_PT { get { return _DESCRIPCION_PT; } set { _DESCRIPCION_PT = value; } }
        public string RELACIONADO_CON { get { return _RELACIONADO_CON; } set { _RELACIONADO_CON = value; } }

        #endregion

        #region Constructor

        /// <summary>
        /// A new object starts fully initialised, so every property holds a value before any
        /// database call or LlenaDatos.
        /// </summary>
        public EncuestaUsuarioTipo() { Init(); }

        private void Init()
        {
            // The strings start as string.Empty rather than null. An Insert on a fresh object
            // therefore sends empty NVarChar values, and LlenaDatos leaves these defaults in place
            // when a column is absent or blank.
            COD_ENCUESTA = 0; COD_ENCUESTA_TIPO = 0; DESCRIPCION_ES = string.Empty; DESCRIPCION_CA = string.Empty; DESCRIPCION_EN = string.Empty; DESCRIPCION_EU = string.Empty; DESCRIPCION_GA = string.Empty; DESCRIPCION_DE = string.Empty; DESCRIPCION_FR = string.Empty; DESCRIPCION_PT = string.Empty; RELACIONADO_CON = string.Empty;
        }

        #endregion

        #region Metodos Acceso BBDD

        #region INS - UPD - DEL

        #region Insert

        /// <summary>
        /// Adds the object's current values as a new row and returns the result of
        /// EjecutarComandoSQL unchanged. The key must be set first: with the defaults, both codes
        /// go in as 0.
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iRes;

            // A fresh list on each call, so parameters from an earlier call are not carried over.
            ListaParamsProc Parametros = new ListaParamsProc();

            // The statement uses @-named placeholders, and the Add calls below use the same names
            // without the @ sign. A name changed in one place must be changed in the other.
            sSQL = "INSERT INTO ENCUESTA_USUARIO_TIPO (ID_COMPANY, COD_ENCUESTA, COD_ENCUESTA_TIPO, DESCRIPCION_ES, DESCRIPCION_CA, DESCRIPCION_EN, DESCRIPCION_EU, DESCRIPCION_GA, DESCRIPCION_DE, DESCRIPCION_FR, DESCRIPCION_PT, RELACIONADO_CON ) VALUES (@ID_COMPANY, @COD_ENCUESTA, @COD_ENCUESTA_TIPO, @DESCRIPCION_ES, @DESCRIPCION_CA, @DESCRIPCION_EN, @DESCRIPCION_EU, @DESCRIPCION_GA, @DESCRIPCION_DE, @DESCRIPCION_FR, @DESCRIPCION_PT, @RELACIONADO_CON )";

            // ID_COMPANY comes from Globals at call time, not from the object. A row loaded under
            // one company and saved after Globals.ID_COMPANY changes is written under the new
            // company.
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            Parametros.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);
            Parametros.Add("DESCRIPCION_ES", SqlDbType.NVarChar, DESCRIPCION_ES);
            Parametros.Add("DESCRIPCION_CA", SqlDbType.NVarChar, DESCRIPCION_CA);
            Parametros.Add("DESCRIPCION_EN", SqlDbType.NVarChar, DESCRIPCION_EN);
            Parametros.Add("DESCRIPCION_EU", SqlDbType.NVarChar, DESCRIPCION_EU);
            Parametros.Add("DESCRIPCION_GA", SqlDbType.NVarChar, DESCRIPCION_GA);
            Parametros.Add("DESCRIPCION_DE", SqlDbType.NVarChar, DESCRIPCION_DE);
            Parametros.Add("DESCRIPCION_FR", SqlDbType.NVarChar, DESCRIPCION_FR);
            Parametros.Add("DESCRIPCION_PT", SqlDbType.NVarChar, DESCRIPCION_PT);
            Parametros.Add("RELACIONADO_CON", SqlDbType.NVarChar, RELACIONADO_CON);

            // Whatever this call returns, including a failure, is passed straight back to the
            // caller without being checked.
            iRes = InterfaceSQL.EjecutarComandoSQL(sSQL, Parametros);

            return (iRes);
        }

        #endregion

        #region Update

        /// <summary>
        /// Rewrites the non-key columns of the row matched by company and both codes. COD_ENCUESTA
        /// and COD_ENCUESTA_TIPO feed both SET and WHERE from the same parameters, so Update cannot
        /// move a row to a new key. Changing a code before calling it targets a different row
        /// instead.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iRes;

            ListaParamsProc Parametros = new ListaParamsProc();

            sSQL = "UPDATE ENCUESTA_USUARIO_TIPO SET COD_ENCUESTA = @COD_ENCUESTA, COD_ENCUESTA_TIPO = @COD_ENCUESTA_TIPO, DESCRIPCION_ES = @DESCRIPCION_ES, DESCRIPCION_CA = @DESCRIPCION_CA, DESCRIPCION_EN = @DESCRIPCION_EN, DESCRIPCION_EU = @DESCRIPCION_EU, DESCRIPCION_GA = @DESCRIPCION_GA, DESCRIPCION_DE = @DESCRIPCION_DE, DESCRIPCION_FR = @DESCRIPCION_FR, DESCRIPCION_PT = @DESCRIPCION_PT, RELACIONADO_CON = @RELACIONADO_CON WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_TIPO = @COD_ENCUESTA_TIPO";

            // The parameter set matches Insert's exactly, so both statements bind the same twelve
            // names.
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            Parametros.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);
            Parametros.Add("DESCRIPCION_ES", SqlDbType.NVarChar, DESCRIPCION_ES);
            Parametros.Add("DESCRIPCION_CA", SqlDbType.NVarChar, DESCRIPCION_CA);
            Parametros.Add("DESCRIPCION_EN", SqlDbType.NVarChar, DESCRIPCION_EN);
            Parametros.Add("DESCRIPCION_EU", SqlDbType.NVarChar, DESCRIPCION_EU);
            Parametros.Add("DESCRIPCION_GA", SqlDbType.NVarChar, DESCRIPCION_GA);
            Parametros.Add("DESCRIPCION_DE", SqlDbType.NVarChar, DESCRIPCION_DE);
            Parametros.Add("DESCRIPCION_FR", SqlDbType.NVarChar, DESCRIPCION_FR);
            Parametros.Add("DESCRIPCION_PT", SqlDbType.NVarChar, DESCRIPCION_PT);
            Parametros.Add("RELACIONADO_CON", SqlDbType.NVarChar, RELACIONADO_CON);

            iRes = InterfaceSQL.EjecutarComandoSQL(sSQL, Parametros);

            return (iRes);
        }

        #endregion

        #region Delete

        /// <summary>
        /// Removes the row matched by Globals.ID_COMPANY and the two codes, and returns the
        /// command's result. The description fields play no part.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iRes;

            ListaParamsProc Parametros = new ListaParamsProc();

            // Because the key includes ID_COMPANY, only rows of the current global company can be
            // deleted.
            sSQL = "DELETE FROM ENCUESTA_USUARIO_TIPO WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_TIPO = @COD_ENCUESTA_TIPO";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            Parametros.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);

            iRes = InterfaceSQL.EjecutarComandoSQL(sSQL, Parametros);

            return (iRes);
        }

        #endregion

        #endregion

        #endregion

        #region Metodos Login

        #region LlenaDatos

        /// <summary>
        /// Copies into the properties the columns of dr that are present and non-blank; columns it
        /// does not list, such as ID_COMPANY, are ignored. A missing or blank column leaves the
        /// property's previous value in place. Example: a row with COD_ENCUESTA = 5 and
        /// DESCRIPCION_ES DBNull, read on a fresh object, gives COD_ENCUESTA 5 and DESCRIPCION_ES
        /// string.Empty.
        /// </summary>
        public void LlenaDatos(System.Data.DataRow dr)
        {
            // IndexOf returns -1 for a missing column, which guards the indexer below.
            // DBNull.ToString() is empty, so NULLs are skipped by the length check. A non-numeric
            // text value here would make Convert.ToInt32 throw.
            if (dr.Table.Columns.IndexOf("COD_ENCUESTA") != -1) { if (dr["COD_ENCUESTA"].ToString().Length > 0) { COD_ENCUESTA = System.Convert.ToInt32(dr["COD_ENCUESTA"]); } }
            if (dr.Table.Columns.IndexOf("COD_ENCUESTA_TIPO") != -1) { if (dr["COD_ENCUESTA_TIPO"].ToString().Length > 0) { COD_ENCUESTA_TIPO = System.Convert.ToInt32(dr["COD_ENCUESTA_TIPO"]); } }
            // The description columns follow the same pattern, so a blank string in the database
            // can never clear a value already held on the object.
            if (dr.Table.Columns.IndexOf("DESCRIPCION_ES") != -1) { if (dr["DESCRIPCION_ES"].ToString().Length > 0) { DESCRIPCION_ES = System.Convert.ToString(dr["DESCRIPCION_ES"]); } }
            if (dr.Table.Columns.IndexOf("DESCRIPCION_CA") != -1) { if (dr["DESCRIPCION_CA"].ToString().Length > 0) { DESCRIPCION_CA = System.Convert.ToString(dr["DESCRIPCION_CA"]); } }
            if (dr.Table.Columns.IndexOf("DESCRIPCION_EN") != -1) { if (dr["DESCRIPCION_EN"].ToString().Length > 0) { DESCRIPCION_EN = System.Convert.ToString(dr["DESCRIPCION_EN"]); } }
            if (dr.Table.Columns.IndexOf("DESCRIPCION_EU") != -1) { if (dr["DESCRIPCION_EU"].ToString().Length > 0) { DESCRIPCION_EU = System.Convert.ToString(dr["DESCRIPCION_EU"]); } }
            if (dr.Table.Columns.IndexOf("DESCRIPCION_GA") != -1) { if (dr["DESCRIPCION_GA"].ToString().Length > 0) { DESCRIPCION_GA = System.Convert.ToString(dr["DESCRIPCION_GA"]); } }
            if (dr.Table.Columns.IndexOf("DESCRIPCION_DE") != -1) { if (dr["DESCRIPCION_DE"].ToString().Length > 0) { DESCRIPCION_DE = System.Convert.ToString(dr["DESCRIPCION_DE"]); } }
            if (dr.Table.Columns.IndexOf("DESCRIPCION_FR") != -1) { if (dr["DESCRIPCION_FR"].ToString().Length > 0) { DESCRIPCION_FR = System.Convert.ToString(dr["DESCRIPCION_FR"]); } }
            if (dr.Table.Columns.IndexOf("DESCRIPCION_PT") != -1) { if (dr["DESCRIPCION_PT"].ToString().Length > 0) { DESCRIPCION_PT = System.Convert.ToString(dr["DESCRIPCION_PT"]); } }
            // This is the last column read, and no column is written back. The object only changes
            // the database once Insert, Update or Delete is called.
            if (dr.Table.Columns.IndexOf("RELACIONADO_CON") != -1) { if (dr["RELACIONADO_CON"].ToString().Length > 0) { RELACIONADO_CON = System.Convert.ToString(dr["RELACIONADO_CON"]); } }
        }

        #endregion

        #endregion
    }
}
