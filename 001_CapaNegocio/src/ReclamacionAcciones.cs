/*
 * Stores and reads the actions recorded against a claim (RECLAMACION_ACCIONES rows), each keyed by
 * company, claim code and an action number that is local to that claim. ReclamacionAcciones is a
 * mutable entity: Insert, Update and Delete write its properties through InterfaceSQL, and
 * LlenaDatos loads it from a DataRow. ConsultaReclamacionAcciones reads rows back: all actions of
 * a claim, a single action, whether an action exists, and the highest action number in use. Insert
 * relies on that highest number to number a new action. DateTime.MinValue stands for "no date" and
 * is stored as NULL.
 */
using System;

using System.Data;

namespace Capa_Negocio
{
    /////////////////////////////////////////////////////////////////////////////
    // Clase ReclamacionAcciones                                            //
    /////////////////////////////////////////////////////////////////////////////

    public class ReclamacionAcciones
    {

        #region Propiedades

        // Origen del error
        private string _sOrigenError;

        private int _ID_COMPANY;
        private int _COD_RECLAMACION;
        private int _COD_RECLAMACION_ACCION;
        /// <summary>
        /// DateTime.MinValue in either date means no date: Insert and Update write it as NULL, and
        /// LlenaDatos leaves it as it is when the column is NULL.
        /// </summary>
        private DateTime _FECHA_PREVISTA;
        private string _ACCION_PREVISTA;
        private DateTime _FECHA_REAL;
        private string _ACCION_REALIZADA;

        /// <summary>
        /// The key is ID_COMPANY, COD_RECLAMACION and COD_RECLAMACION_ACCION. Insert, Update and
        /// Delete take the company from Globals.ID_COMPANY, not from this property.
        /// </summary>
        public int ID_COMPANY { get => _ID_COMPANY; set => _ID_COMPANY = value; }
        public int COD_RECLAMACION { get => _COD_RECLAMACION; set => _COD_RECLAMACION = value; }
        public int COD_RECLAMACION_ACCION { get => _COD_RECLAMACION_ACCION; set => _COD_RECLAMACION_ACCION = value; }
        public DateTime FECHA_PREVISTA { get => _FECHA_PREVISTA; set => _FECHA_PREVISTA = value; }
        public string ACCION_PREVISTA { get => _ACCION_PREVISTA; set => _ACCION_PREVISTA = value; }
        public DateTime FECHA_REAL { get => _FECHA_REAL; set => _FECHA_REAL = value; }
        public string ACCION_REALIZADA { get => _ACCION_REALIZADA; set => _ACCION_REALIZADA = value; }

        #endregion Propiedades

        #region Constructors

        // Constructor de la calse
        public ReclamacionAcciones()
        {
            Init();
        }

        #endregion Constructors

        #region Métodos

        // Constructor por defecto
        private void Init()
        {

            // These defaults are the "empty" values the rest of the class tests for: codes 0,
            // MinValue dates and empty texts.
            _ID_COMPANY = 0;
            _COD_RECLAMACION = 0;
            _COD_RECLAMACION_ACCION = 0;
            _FECHA_PREVISTA = DateTime.MinValue;
            _ACCION_PREVISTA = string.Empty;
            _FECHA_REAL = DateTime.MinValue;
            _ACCION_REALIZADA = string.Empty;
        }

        // INSERT ReclamacionAcciones
        public int Insert()
        {
            string sSQL;
            int iNumRegs;
            ListaParamsProc lstParametros = new ListaParamsProc();

            sSQL = "INSERT INTO RECLAMACION_ACCIONES(" +
                "ID_COMPANY, COD_RECLAMACION, COD_RECLAMACION_ACCION, FECHA_PREVISTA, ACCION_PREVISTA, FECHA_REAL, ACCION_REALIZADA" +
            ") VALUES(" +
                "@ID_COMPANY, @COD_RECLAMACION, @COD_RECLAMACION_ACCION, @FECHA_PREVISTA, @ACCION_PREVISTA, @FECHA_REAL, @ACCION_REALIZADA" +
            ");";

            // The action number is the claim's current highest plus one, so numbering starts at 1
            // for each claim: a claim with actions 1 to 3 gets 4, and one with none gets 1. Any
            // value set beforehand is replaced. The property keeps the new number afterwards, so
            // the same object can then be passed to Update or Delete.
            COD_RECLAMACION_ACCION = new ConsultaReclamacionAcciones().RecuperaId(COD_RECLAMACION) + 1;

            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_RECLAMACION", System.Data.SqlDbType.Int, COD_RECLAMACION);
            lstParametros.Add("COD_RECLAMACION_ACCION", System.Data.SqlDbType.Int, COD_RECLAMACION_ACCION);
            // MinValue becomes DBNull so that an unset date is stored as NULL.
            if (FECHA_PREVISTA == DateTime.MinValue)
                lstParametros.Add("FECHA_PREVISTA", System.Data.SqlDbType.Date, System.DBNull.Value);
            else
                lstParametros.Add("FECHA_PREVISTA", System.Data.SqlDbType.Date, FECHA_PREVISTA);
            lstParametros.Add("ACCION_PREVISTA", System.Data.SqlDbType.VarChar, ACCION_PREVISTA);
            if (FECHA_REAL == DateTime.MinValue)
                lstParametros.Add("FECHA_REAL", System.Data.SqlDbType.Date, System.DBNull.Value);
            else
                lstParametros.Add("FECHA_REAL", System.Data.SqlDbType.Date, FECHA_REAL);
            lstParametros.Add("ACCION_REALIZADA", System.Data.SqlDbType.VarChar, ACCION_REALIZADA);

            // Returns whatever InterfaceSQL.EjecutarComandoSQL reports for the statement.
            iNumRegs = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParametros);
            return iNumRegs;
        }

        // UPDATE ReclamacionAcciones
        public int Update()
        {
            string sSQL;
            int iNumRegs;
            ListaParamsProc lstParametros = new ListaParamsProc();

            // The key columns are set to the same values they are matched on. The row is found by
            // company, claim and action number, and only the four date and text columns actually
            // change. If no row matches, nothing is written.
            sSQL = "UPDATE RECLAMACION_ACCIONES SET ID_COMPANY=@ID_COMPANY, " +
                "COD_RECLAMACION=@COD_RECLAMACION, COD_RECLAMACION_ACCION=@COD_RECLAMACION_ACCION, FECHA_PREVISTA=@FECHA_PREVISTA, ACCION_PREVISTA=@ACCION_PREVISTA, FECHA_REAL=@FECHA_REAL, ACCION_REALIZADA=@ACCION_REALIZADA " +
                "WHERE ID_COMPANY=@ID_COMPANY AND COD_RECLAMACION=@COD_RECLAMACION AND COD_RECLAMACION_ACCION=@COD_RECLAMACION_ACCION;";

            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_RECLAMACION", System.Data.SqlDbType.Int, COD_RECLAMACION);
            lstParametros.Add("COD_RECLAMACION_ACCION", System.Data.SqlDbType.Int, COD_RECLAMACION_ACCION);
            if (FECHA_PREVISTA == DateTime.MinValue)
                lstParametros.Add("FECHA_PREVISTA", System.Data.SqlDbType.Date, System.DBNull.Value);
            else
                lstParametros.Add("FECHA_PREVISTA", System.Data.SqlDbType.Date, FECHA_PREVISTA);
            lstParametros.Add("ACCION_PREVISTA", System.Data.SqlDbType.VarChar, ACCION_PREVISTA);
            if (FECHA_REAL == DateTime.MinValue)
                lstParametros.Add("FECHA_REAL", System.Data.SqlDbType.Date, System.DBNull.Value);
            else
                lstParametros.Add("FECHA_REAL", System.Data.SqlDbType.Date, FECHA_REAL);
            lstParametros.Add("ACCION_REALIZADA", System.Data.SqlDbType.VarChar, ACCION_REALIZADA);

            iNumRegs = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParametros);
            return iNumRegs;
        }

        // DELETE ReclamacionAcciones
        public int Delete()
        {
            string sSQL;
            int iNumRegs;
            ListaParamsProc lstParametros = new ListaParamsProc();

            // Removes only the action with these three key values; the claim's other actions keep
            // their numbers. For example, deleting action 2 of 1 to 3 leaves a gap and the next
            // insert gets 4, while deleting action 3 lets the next insert reuse 3.
            sSQL = "DELETE FROM RECLAMACION_ACCIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_RECLAMACION=@COD_RECLAMACION AND COD_RECLAMACION_ACCION=@COD_RECLAMACION_ACCION;";

            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_RECLAMACION", System.Data.SqlDbType.Int, COD_RECLAMACION);
            lstParametros.Add("COD_RECLAMACION_ACCION", System.Data.SqlDbType.Int, COD_RECLAMACION_ACCION);
            iNumRegs = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParametros);
            return iNumRegs;
        }

        // Llenar la clase con los datos del resultado de la query
        public void LlenaDatos(DataRow dr)
        {
            // Each property is set only if the row has that column and its value is non-empty. A
            // narrower SELECT or a NULL column therefore leaves the current value, which on a new
            // object is the Init default. NULL is detected because DBNull gives an empty string
            // through ToString.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_RECLAMACION") != -1)
                if (dr["COD_RECLAMACION"].ToString().Length > 0) COD_RECLAMACION = Convert.ToInt32(dr["COD_RECLAMACION"]);
            if (dr.Table.Columns.IndexOf("COD_RECLAMACION_ACCION") != -1)
                if (dr["COD_RECLAMACION_ACCION"].ToString().Length > 0) COD_RECLAMACION_ACCION = Convert.ToInt32(dr["COD_RECLAMACION_ACCION"]);
            if (dr.Table.Columns.IndexOf("FECHA_PREVISTA") != -1)
                if (dr["FECHA_PREVISTA"].ToString().Length > 0) FECHA_PREVISTA = Convert.ToDateTime(dr["FECHA_PREVISTA"]);
            if (dr.Table.Columns.IndexOf("ACCION_PREVISTA") != -1)
                if (dr["ACCION_PREVISTA"].ToString().Length > 0) ACCION_PREVISTA = Convert.ToString(dr["ACCION_PREVISTA"]);
            if (dr.Table.Columns.IndexOf("FECHA_REAL") != -1)
                if (dr["FECHA_REAL"].ToString().Length > 0) FECHA_REAL = Convert.ToDateTime(dr["FECHA_REAL"]);
            if (dr.Table.Columns.IndexOf("ACCION_REALIZADA") != -1)
                if (dr["ACCION_REALIZADA"].ToString().Length > 0) ACCION_REALIZADA = Convert.ToString(dr["ACCION_REALIZADA"]);
        }

        #endregion Métodos

    }

    /////////////////////////////////////////////////////////////////////////////
    // Clase ConsultaReclamacionAcciones                                        //
    /////////////////////////////////////////////////////////////////////////////

    public class ConsultaReclamacionAcciones
    {

        #region Propiedades

        // Origen del error
        private string _sOrigenError;

        #endregion Propiedades

        #region Constructors

        // Constructor de la clase
        public ConsultaReclamacionAcciones()
        {
            Init();
        }

        #endregion Constructors

        #region Métodos

        // Constructor por defecto
        private void Init()
        {
            // Full type name, used as the prefix of the messages of rethrown errors.
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns every action of one claim in the current company. The query has no ORDER BY, so
        /// rows come in whatever order the database returns them.
        /// </summary>
        public DataTable ConsultaGrid(int CodReclamacion)
        {
            DataTable dtConsulta;
            ListaParamsProc lstParametros = new ListaParamsProc();

            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_RECLAMACION", System.Data.SqlDbType.Int, CodReclamacion);
            try
            {
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM RECLAMACION_ACCIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_RECLAMACION=@COD_RECLAMACION", lstParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtConsulta;
        }

        // Consulta ficha de ReclamacionAcciones
        public DataTable ConsultaFicha(int COD_RECLAMACION, int COD_RECLAMACION_ACCION)
        {
            DataTable dtConsulta;
            ListaParamsProc lstParametros = new ListaParamsProc();

            try
            {

                lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                lstParametros.Add("COD_RECLAMACION", System.Data.SqlDbType.Int, COD_RECLAMACION);
                lstParametros.Add("COD_RECLAMACION_ACCION", System.Data.SqlDbType.Int, COD_RECLAMACION_ACCION);
                // Gives an empty table when the action does not exist.
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM RECLAMACION_ACCIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_RECLAMACION=@COD_RECLAMACION AND COD_RECLAMACION_ACCION=@COD_RECLAMACION_ACCION;", lstParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtConsulta;
        }

        // Consulta ficha de ReclamacionAcciones
        public ReclamacionAcciones CargarFicha(int COD_RECLAMACION, int COD_RECLAMACION_ACCION)
        {
            // With no matching row, the entity keeps its Init defaults: codes 0, MinValue dates
            // and empty texts.
            ReclamacionAcciones oEntity = new ReclamacionAcciones();

            foreach (DataRow dr in this.ConsultaFicha(COD_RECLAMACION, COD_RECLAMACION_ACCION).Rows)
            {
                // Llenamos la clase
                oEntity.LlenaDatos(dr);
            }

            return oEntity;
        }

        // Comprobar si la ReclamacionAcciones ya está creada
        public bool Existe(int COD_RECLAMACION, int COD_RECLAMACION_ACCION)
        {
            string sSQL;
            DataTable dtConsulta;
            ListaParamsProc lstParametros = new ListaParamsProc();

            // The three-part key identifies at most the action being checked; only the presence of
            // a row matters.
            sSQL = "SELECT ID_COMPANY FROM RECLAMACION_ACCIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_RECLAMACION=@COD_RECLAMACION AND COD_RECLAMACION_ACCION=@COD_RECLAMACION_ACCION;";
            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_RECLAMACION", System.Data.SqlDbType.Int, COD_RECLAMACION);
            lstParametros.Add("COD_RECLAMACION_ACCION", System.Data.SqlDbType.Int, COD_RECLAMACION_ACCION);
            try
            {
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dtConsulta.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the highest action number of one claim, or 0 when the claim has none. MAX over
        /// no rows yields a single NULL row, which ToString turns into an empty string. Insert adds
        /// 1 to the result.
        /// </summary>
        public int RecuperaId(int CodReclamacion)
        {
            string sSQL;
            DataTable dtConsulta;

            ListaParamsProc lstParametros = new ListaParamsProc();
            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_RECLAMACION", System.Data.SqlDbType.Int, CodReclamacion);

            sSQL = "SELECT MAX(COD_RECLAMACION_ACCION) AS MAX_REG FROM RECLAMACION_ACCIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_RECLAMACION=@COD_RECLAMACION";

            try
            {
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in dtConsulta.Rows)
            {
                string sCodigo = dr["MAX_REG"].ToString();
                if (sCodigo == string.Empty)
                    return 0;
                return Convert.ToInt32(sCodigo);
            }

            // Reached only if the query returned no rows at all.
            return 0;
        }

        #endregion Métodos  ReclamacionAcciones

    }

}
