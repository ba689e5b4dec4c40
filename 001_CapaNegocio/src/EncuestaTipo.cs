/*
 * Holds one ENCUESTA_TIPO row in memory and writes it back with parameterised INSERT, UPDATE and
 * DELETE statements, or fills itself from a DataRow. The key is the company, survey and type
 * codes, but the company value in every statement comes from Globals.ID_COMPANY rather than the
 * ID_COMPANY property. Insert picks the next type code itself through
 * ConsultaEncuestaTipo.RecuperaId and stores it back in COD_ENCUESTA_TIPO, so the caller sets only
 * COD_ENCUESTA, DESCRIPCION and RELACIONADO_CON beforehand. TRANS, from ObjetoTransaccional, is
 * passed to the insert but not to the update or the delete.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Capa_Negocio
{
    public class EncuestaTipo : ObjetoTransaccional
    {
        string _sOrigenError;

        #region Propiedades        
        /// <summary>
        /// Backing fields mirror the table columns. The smallint notes describe the column type,
        /// while the properties themselves are int.
        /// </summary>
        int _ID_COMPANY;
        /// <summary>
        /// ID_COMPANY (smallint)
        /// </summary>
        public int ID_COMPANY{
          get { return _ID_COMPANY; }
          set { _ID_COMPANY = value; }
        }

        int _COD_ENCUESTA;
        /// <summary>
        /// COD_ENCUESTA (smallint)
        /// </summary>
        public int COD_ENCUESTA{
          get { return _COD_ENCUESTA; }
          set { _COD_ENCUESTA = value; }
        }

        int _COD_ENCUESTA_TIPO;
        /// <summary>
        /// COD_ENCUESTA_TIPO (smallint)
        /// </summary>
        public int COD_ENCUESTA_TIPO{
          get { return _COD_ENCUESTA_TIPO; }
          set { _COD_ENCUESTA_TIPO = value; }
        }

        string _DESCRIPCION;
        /// <summary>
        /// DESCRIPCION (varchar)
        /// </summary>
        public string DESCRIPCION{
          get { return _DESCRIPCION; }
          set { _DESCRIPCION = value; }
        }

        string _RELACIONADO_CON;
        /// <summary>
        /// RELACIONADO_CON (varchar)
        /// </summary>
        public string RELACIONADO_CON{
          get { return _RELACIONADO_CON; }
          set { _RELACIONADO_CON = value; }
        }

        #endregion

        public EncuestaTipo()
        {
            Init();
        }

        /// <summary>
        /// Gives every code 0 and every text an empty string, never null. This is why the
        /// empty-string test in Insert and Update treats a new object's RELACIONADO_CON as empty.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_ENCUESTA = 0;
            _COD_ENCUESTA_TIPO = 0;
            _DESCRIPCION = string.Empty;
            _RELACIONADO_CON = string.Empty;
        }

        /// <summary>
        /// Insert para ENCUESTA_TIPO
        /// </summary>
        /// <returns>Retorna cantidad de registros insertados</returns>
        public int Insert()
        {
            string sSQL;
            Int32 iRet;
            ListaParamsProc listaParams = new ListaParamsProc();

            // The lookup object is given this object's TRANS. Because its RecuperaId runs on
            // TRANS, it reads the current maximum inside the same transaction as the INSERT below.
            var oENCUESTA_TIPOConsulta = new ConsultaEncuestaTipo();
            oENCUESTA_TIPOConsulta.TRANS = TRANS;

            // Overwrites any COD_ENCUESTA_TIPO set by the caller. If the survey already has types
            // 1 to 3, RecuperaId returns 3 and the new row gets 4; a survey with no types gets 1.
            COD_ENCUESTA_TIPO = oENCUESTA_TIPOConsulta.RecuperaId(COD_ENCUESTA) + 1;

            sSQL = "INSERT INTO ENCUESTA_TIPO(ID_COMPANY, COD_ENCUESTA, COD_ENCUESTA_TIPO, DESCRIPCION, RELACIONADO_CON) " + 
               "VALUES(@ID_COMPANY, @COD_ENCUESTA, @COD_ENCUESTA_TIPO, @DESCRIPCION, @RELACIONADO_CON);";

            // The company parameter is Globals.ID_COMPANY, not the ID_COMPANY property, so a value
            // loaded by LlenaDatos or set by hand is not written.
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            listaParams.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);
            listaParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            // An empty RELACIONADO_CON is stored as NULL instead of an empty string. LlenaDatos
            // skips NULL, so a freshly created object reads it back as empty.
            if (RELACIONADO_CON == string.Empty)
                listaParams.Add("RELACIONADO_CON", SqlDbType.VarChar, DBNull.Value);
            else                 
                listaParams.Add("RELACIONADO_CON", SqlDbType.VarChar, RELACIONADO_CON);

            iRet = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams, TRANS);
            return iRet;
        }

        /// <summary>
        /// Update para ENCUESTA_TIPO
        /// </summary>
        /// <returns>Retorna cantidad de registros actualizados</returns>
        public int Update()
        {
            string sSQL;
            Int32 iRet;
            ListaParamsProc listaParams = new ListaParamsProc();
                           
            // The key columns are set to the same values the WHERE clause matches. Update can
            // therefore change DESCRIPCION and RELACIONADO_CON but never moves a row to another
            // key.
            sSQL = "UPDATE ENCUESTA_TIPO SET " +  
                    "ID_COMPANY=@ID_COMPANY, " + 
                    "COD_ENCUESTA=@COD_ENCUESTA, " + 
                    "COD_ENCUESTA_TIPO=@COD_ENCUESTA_TIPO, " + 
                    "DESCRIPCION=@DESCRIPCION, " + 
                    "RELACIONADO_CON=@RELACIONADO_CON " + 
                    "WHERE ID_COMPANY=@ID_COMPANY AND COD_ENCUESTA=@COD_ENCUESTA AND COD_ENCUESTA_TIPO=@COD_ENCUESTA_TIPO;";

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            listaParams.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);
            listaParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            if (RELACIONADO_CON == string.Empty)
                listaParams.Add("RELACIONADO_CON", SqlDbType.VarChar, DBNull.Value);
            else
                listaParams.Add("RELACIONADO_CON", SqlDbType.VarChar, RELACIONADO_CON);

            iRet = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams);
            return iRet;
        }

        /// <summary>
        /// Delete para ENCUESTA_TIPO
        /// </summary>
        /// <returns>Retorna cantidad de registros eliminados</returns>
        public int Delete()
        {
            string sSQL;
            Int32 iRet;
            ListaParamsProc listaParams = new ListaParamsProc();

            // Removes only the row with this exact company, survey and type. The codes come from
            // the properties, so they must be set or loaded first.
            sSQL = "DELETE FROM ENCUESTA_TIPO " +
                   "WHERE ID_COMPANY=@ID_COMPANY AND COD_ENCUESTA=@COD_ENCUESTA AND COD_ENCUESTA_TIPO=@COD_ENCUESTA_TIPO;";

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            listaParams.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);

            iRet = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams);
            return iRet;
        }

        /// <summary>
        /// Copies each column that exists in the row and whose value has non-empty text. Absent
        /// columns and NULLs leave the property as it was, so a partial SELECT updates only the
        /// columns it returns.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (!(dr.Table.Columns.IndexOf("ID_COMPANY") == -1))
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

            if (!(dr.Table.Columns.IndexOf("COD_ENCUESTA") == -1))
                if (dr["COD_ENCUESTA"].ToString().Length > 0)
                    COD_ENCUESTA = Convert.ToInt32(dr["COD_ENCUESTA"]);

            if (!(dr.Table.Columns.IndexOf("COD_ENCUESTA_TIPO") == -1))
                if (dr["COD_ENCUESTA_TIPO"].ToString().Length > 0)
                    COD_ENCUESTA_TIPO = Convert.ToInt32(dr["COD_ENCUESTA_TIPO"]);

            // An empty-string DESCRIPCION is skipped just like NULL, so it does not clear a
            // description already held.
            if (!(dr.Table.Columns.IndexOf("DESCRIPCION") == -1))
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

            if (!(dr.Table.Columns.IndexOf("RELACIONADO_CON") == -1))
                if (dr["RELACIONADO_CON"].ToString().Length > 0)
                    RELACIONADO_CON = Convert.ToString(dr["RELACIONADO_CON"]);

        }
    }
}
