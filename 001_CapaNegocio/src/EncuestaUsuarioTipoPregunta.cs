/*
 * Maps one row of the ENCUESTA_USUARIO_TIPO_PREGUNTA table, which holds three integer codes and
 * one question text per language suffix, onto a plain object. It writes that row back through
 * parameterised SQL handed to InterfaceSQL.EjecutarComandoSQL, and reads it back with LlenaDatos.
 * The company column is never held by the object: Insert, Update and Delete each take it from
 * Globals.ID_COMPANY when they run. Update and Delete find their row by that company plus the
 * three codes, so the codes must already hold the row's stored values before either is called.
 */
using System;
using System.Data;
using Newtonsoft.Json;

namespace Capa_Negocio
{
    public class EncuestaUsuarioTipoPregunta
    {

				/// <summary>
				/// Together with the global company, these three codes are the key that the WHERE
				/// clauses of Update and Delete match on.
				/// </summary>
				private int _COD_ENCUESTA;
				private int _COD_ENCUESTA_TIPO;
				private int _COD_ENCUESTA_TIPO_PREGUNTA;
				/// <summary>
				/// Question text, one field per language suffix; all eight are written by Insert
				/// and Update but ignored by Delete.
				/// </summary>
				private string _PREGUNTA_ES;
				private string _PREGUNTA_CA;
				private string _PREGUNTA_EN;
				private string _PREGUNTA_EU;
				private string _PREGUNTA_GA;
				private string _PREGUNTA_DE;
				private string _PREGUNTA_FR;
				private string _PREGUNTA_PT;

				public int COD_ENCUESTA {
	get { return _COD_ENCUESTA; }
	set { _COD_ENCUESTA = value; }
}
				public int COD_ENCUESTA_TIPO {
	get { return _COD_ENCUESTA_TIPO; }
	set { _COD_ENCUESTA_TIPO = value; }
}
				public int COD_ENCUESTA_TIPO_PREGUNTA {
	get { return _COD_ENCUESTA_TIPO_PREGUNTA; }
	set { _COD_ENCUESTA_TIPO_PREGUNTA = value; }
}
				public string PREGUNTA_ES {
	get { return _PREGUNTA_ES; }
	set { _PREGUNTA_ES = value; }
}
				public string PREGUNTA_CA {
	get { return _PREGUNTA_CA; }
	set { _PREGUNTA_CA = value; }
}
				public string PREGUNTA_EN {
	get { return _PREGUNTA_EN; }
	set { _PREGUNTA_EN = value; }
}
				public string PREGUNTA_EU {
	get { return _PREGUNTA_EU; }
	set { _PREGUNTA_EU = value; }
}
				public string PREGUNTA_GA {
	get { return _PREGUNTA_GA; }
	set { _PREGUNTA_GA = value; }
}
				public string PREGUNTA_DE {
	get { return _PREGUNTA_DE; }
	set { _PREGUNTA_DE = value; }
}
				public string PREGUNTA_FR {
	get { return _PREGUNTA_FR; }
	set { _PREGUNTA_FR = value; }
}
				public string PREGUNTA_PT {
	get { return _PREGUNTA_PT; }
	set { _PREGUNTA_PT = value; }
}

				/// <summary>
				/// Starts every instance at zero codes and empty texts, so a fresh object passed to
				/// Insert sends empty strings rather than nulls for languages never set.
				/// </summary>
				public EncuestaUsuarioTipoPregunta()
        {
			Init();
		}

        /// <summary>
        /// Also acts as the baseline that LlenaDatos leaves in place for columns it skips.
        /// </summary>
        private void Init()
        {
			COD_ENCUESTA = 0;
			COD_ENCUESTA_TIPO = 0;
			COD_ENCUESTA_TIPO_PREGUNTA = 0;
			PREGUNTA_ES = string.Empty;
			PREGUNTA_CA = string.Empty;
			PREGUNTA_EN = string.Empty;
			PREGUNTA_EU = string.Empty;
			PREGUNTA_GA = string.Empty;
			PREGUNTA_DE = string.Empty;
			PREGUNTA_FR = string.Empty;
			PREGUNTA_PT = string.Empty;

		}

        /// <summary>
        /// Returns whatever EjecutarComandoSQL returns; no check is made here that the key is new,
        /// so any duplicate handling is left to the database.
        /// </summary>
        public int Insert()
        {
			var query = "";
			int resul;
			ListaParamsProc ParametrosProc = new ListaParamsProc();

			//añadimos la query y sus parámetros
			query = "INSERT INTO ENCUESTA_USUARIO_TIPO_PREGUNTA (ID_COMPANY, COD_ENCUESTA, COD_ENCUESTA_TIPO, COD_ENCUESTA_TIPO_PREGUNTA, PREGUNTA_ES, PREGUNTA_CA, PREGUNTA_EN, PREGUNTA_EU, PREGUNTA_GA, PREGUNTA_DE, PREGUNTA_FR, PREGUNTA_PT ) VALUES (@ID_COMPANY, @COD_ENCUESTA, @COD_ENCUESTA_TIPO, @COD_ENCUESTA_TIPO_PREGUNTA, @PREGUNTA_ES, @PREGUNTA_CA, @PREGUNTA_EN, @PREGUNTA_EU, @PREGUNTA_GA, @PREGUNTA_DE, @PREGUNTA_FR, @PREGUNTA_PT )";
			// The company is read from Globals at call time, so changing Globals.ID_COMPANY
			// between loading and saving writes the row under the new company.
			ParametrosProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			ParametrosProc.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
			ParametrosProc.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);
			ParametrosProc.Add("COD_ENCUESTA_TIPO_PREGUNTA", SqlDbType.Int, COD_ENCUESTA_TIPO_PREGUNTA);
			ParametrosProc.Add("PREGUNTA_ES", SqlDbType.NVarChar, PREGUNTA_ES);
			ParametrosProc.Add("PREGUNTA_CA", SqlDbType.NVarChar, PREGUNTA_CA);
			ParametrosProc.Add("PREGUNTA_EN", SqlDbType.NVarChar, PREGUNTA_EN);
			ParametrosProc.Add("PREGUNTA_EU", SqlDbType.NVarChar, PREGUNTA_EU);
			ParametrosProc.Add("PREGUNTA_GA", SqlDbType.NVarChar, PREGUNTA_GA);
			ParametrosProc.Add("PREGUNTA_DE", SqlDbType.NVarChar, PREGUNTA_DE);
			ParametrosProc.Add("PREGUNTA_FR", SqlDbType.NVarChar, PREGUNTA_FR);
			ParametrosProc.Add("PREGUNTA_PT", SqlDbType.NVarChar, PREGUNTA_PT);

			//Ejecutamos la query
			resul = InterfaceSQL.EjecutarComandoSQL(query, ParametrosProc);

			//devolvemos el #registros afectados
			return resul;
		}

        /// <summary>
        /// The key columns appear in both SET and WHERE with the same parameter, so they are only
        /// rewritten with their own value: Update can change the texts but never move a row to
        /// another key. Changing COD_ENCUESTA from 5 to 6 before calling it targets the row keyed
        /// 6, not 5, and updates nothing if none exists.
        /// </summary>
        public int Update()
        {
			var query = "";
			int resul;
			ListaParamsProc ParametrosProc = new ListaParamsProc();

			//añadimos la query y sus parámetros
			query = "UPDATE ENCUESTA_USUARIO_TIPO_PREGUNTA SET COD_ENCUESTA = @COD_ENCUESTA, COD_ENCUESTA_TIPO = @COD_ENCUESTA_TIPO, COD_ENCUESTA_TIPO_PREGUNTA = @COD_ENCUESTA_TIPO_PREGUNTA, PREGUNTA_ES = @PREGUNTA_ES, PREGUNTA_CA = @PREGUNTA_CA, PREGUNTA_EN = @PREGUNTA_EN, PREGUNTA_EU = @PREGUNTA_EU, PREGUNTA_GA = @PREGUNTA_GA, PREGUNTA_DE = @PREGUNTA_DE, PREGUNTA_FR = @PREGUNTA_FR, PREGUNTA_PT = @PREGUNTA_PT WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_TIPO = @COD_ENCUESTA_TIPO AND COD_ENCUESTA_TIPO_PREGUNTA = @COD_ENCUESTA_TIPO_PREGUNTA";
			// ID_COMPANY is used only in the WHERE clause, so a row's company is never changed by
			// Update.
			ParametrosProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			ParametrosProc.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
			ParametrosProc.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);
			ParametrosProc.Add("COD_ENCUESTA_TIPO_PREGUNTA", SqlDbType.Int, COD_ENCUESTA_TIPO_PREGUNTA);
			ParametrosProc.Add("PREGUNTA_ES", SqlDbType.NVarChar, PREGUNTA_ES);
			ParametrosProc.Add("PREGUNTA_CA", SqlDbType.NVarChar, PREGUNTA_CA);
			ParametrosProc.Add("PREGUNTA_EN", SqlDbType.NVarChar, PREGUNTA_EN);
			ParametrosProc.Add("PREGUNTA_EU", SqlDbType.NVarChar, PREGUNTA_EU);
			ParametrosProc.Add("PREGUNTA_GA", SqlDbType.NVarChar, PREGUNTA_GA);
			ParametrosProc.Add("PREGUNTA_DE", SqlDbType.NVarChar, PREGUNTA_DE);
			ParametrosProc.Add("PREGUNTA_FR", SqlDbType.NVarChar, PREGUNTA_FR);
			ParametrosProc.Add("PREGUNTA_PT", SqlDbType.NVarChar, PREGUNTA_PT);

			//Ejecutamos la query
			resul = InterfaceSQL.EjecutarComandoSQL(query, ParametrosProc);

			//devolvemos el #registros afectados
			return resul;
		}

        /// <summary>
        /// Only the company and the three codes are bound; the texts may hold anything.
        /// </summary>
        public int Delete()
        {
			var query = "";
			int resul;
			ListaParamsProc ParametrosProc = new ListaParamsProc();

			// añadimos la query y sus parámetros 
			query = "DELETE FROM ENCUESTA_USUARIO_TIPO_PREGUNTA WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_TIPO = @COD_ENCUESTA_TIPO AND COD_ENCUESTA_TIPO_PREGUNTA = @COD_ENCUESTA_TIPO_PREGUNTA";
			ParametrosProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			ParametrosProc.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
			ParametrosProc.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);
			ParametrosProc.Add("COD_ENCUESTA_TIPO_PREGUNTA", SqlDbType.Int, COD_ENCUESTA_TIPO_PREGUNTA);

			//Ejecutamos la query
			resul = InterfaceSQL.EjecutarComandoSQL(query, ParametrosProc);

			//devolvemos el #registros afectados
			return resul;
		}

        /// <summary>
        /// Copies columns from a DataRow into the properties, one column at a time and
        /// independently of the others. ID_COMPANY is not read even when present.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
			// A column is skipped when the table lacks it or when its value prints as empty;
			// DBNull prints as empty, so NULL columns are skipped too. A skipped field keeps its
			// earlier value. For example, loading a row whose PREGUNTA_FR is NULL into an object
			// that already holds French text keeps that old text, while a fresh object keeps
			// string.Empty. The codes go through Convert.ToInt32, so a non-numeric value in a code
			// column throws instead of being skipped.
			if (dr.Table.Columns.IndexOf("COD_ENCUESTA") != -1) if (dr["COD_ENCUESTA"].ToString().Length > 0) COD_ENCUESTA = Convert.ToInt32(dr["COD_ENCUESTA"]);
			if (dr.Table.Columns.IndexOf("COD_ENCUESTA_TIPO") != -1) if (dr["COD_ENCUESTA_TIPO"].ToString().Length > 0) COD_ENCUESTA_TIPO = Convert.ToInt32(dr["COD_ENCUESTA_TIPO"]);
			if (dr.Table.Columns.IndexOf("COD_ENCUESTA_TIPO_PREGUNTA") != -1) if (dr["COD_ENCUESTA_TIPO_PREGUNTA"].ToString().Length > 0) COD_ENCUESTA_TIPO_PREGUNTA = Convert.ToInt32(dr["COD_ENCUESTA_TIPO_PREGUNTA"]);
			if (dr.Table.Columns.IndexOf("PREGUNTA_ES") != -1) if (dr["PREGUNTA_ES"].ToString().Length > 0) PREGUNTA_ES = Convert.ToString(dr["PREGUNTA_ES"]);
			if (dr.Table.Columns.IndexOf("PREGUNTA_CA") != -1) if (dr["PREGUNTA_CA"].ToString().Length > 0) PREGUNTA_CA = Convert.ToString(dr["PREGUNTA_CA"]);
			if (dr.Table.Columns.IndexOf("PREGUNTA_EN") != -1) if (dr["PREGUNTA_EN"].ToString().Length > 0) PREGUNTA_EN = Convert.ToString(dr["PREGUNTA_EN"]);
			if (dr.Table.Columns.IndexOf("PREGUNTA_EU") != -1) if (dr["PREGUNTA_EU"].ToString().Length > 0) PREGUNTA_EU = Convert.ToString(dr["PREGUNTA_EU"]);
			if (dr.Table.Columns.IndexOf("PREGUNTA_GA") != -1) if (dr["PREGUNTA_GA"].ToString().Length > 0) PREGUNTA_GA = Convert.ToString(dr["PREGUNTA_GA"]);
			if (dr.Table.Columns.IndexOf("PREGUNTA_DE") != -1) if (dr["PREGUNTA_DE"].ToString().Length > 0) PREGUNTA_DE = Convert.ToString(dr["PREGUNTA_DE"]);
			if (dr.Table.Columns.IndexOf("PREGUNTA_FR") != -1) if (dr["PREGUNTA_FR"].ToString().Length > 0) PREGUNTA_FR = Convert.ToString(dr["PREGUNTA_FR"]);
			if (dr.Table.Columns.IndexOf("PREGUNTA_PT") != -1) if (dr["PREGUNTA_PT"].ToString().Length > 0) PREGUNTA_PT = Convert.ToString(dr["PREGUNTA_PT"]);
		}

	}
}
