/*
 * Holds one claim action, a row of SINIESTRO_ACCIONES, and writes it back with Insert, Update and
 * Delete. DateTime.MinValue marks a date as unset: Init starts both dates there, LlenaDatos leaves
 * them there when the column is NULL, and Insert and Update then store NULL. Insert takes its
 * number from ConsultaSiniestroAcciones.RecuperaId, so COD_SINIESTRO must be set before calling
 * it. Update and Delete locate the row by company, claim and action number, and every command
 * binds Globals.ID_COMPANY rather than the ID_COMPANY property.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class SiniestroAcciones
    {
        private string _sOrigenError;

        private int _ID_COMPANY;
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        private int _COD_SINIESTRO;
        public int COD_SINIESTRO
        {
            get { return _COD_SINIESTRO; }
            set { _COD_SINIESTRO = value; }
        }

        private int _COD_SINIESTRO_ACCIONES;
        public int COD_SINIESTRO_ACCIONES
        {
            get { return _COD_SINIESTRO_ACCIONES; }
            set { _COD_SINIESTRO_ACCIONES = value; }
        }

        /// <summary>
        /// DateTime.MinValue here means no date, and it is written to the database as NULL.
        /// FECHA_PREVISTA follows the same rule.
        /// </summary>
        private DateTime _FECHA_REAL;
        public DateTime FECHA_REAL
        {
            get { return _FECHA_REAL; }
            set { _FECHA_REAL = value; }
        }

        private string _ACCION_REALIZADA;
        public string ACCION_REALIZADA
        {
            get { return _ACCION_REALIZADA; }
            set { _ACCION_REALIZADA = value; }
        }

        private DateTime _FECHA_PREVISTA;
        public DateTime FECHA_PREVISTA
        {
            get { return _FECHA_PREVISTA; }
            set { _FECHA_PREVISTA = value; }
        }

        private string _ACCION_PREVISTA;
        public string ACCION_PREVISTA
        {
            get { return _ACCION_PREVISTA; }
            set { _ACCION_PREVISTA = value; }
        }
        //--------------------------------------------------------------------------
        public SiniestroAcciones()
        {
            this.Init();
        }
        //--------------------------------------------------------------------------
        private void Init()
        {
            // Sets the defaults that Insert and Update treat as empty: codes of 0, MinValue dates
            // that become NULL, and empty strings that are stored as they are.
            _ID_COMPANY = 0;
            _COD_SINIESTRO = 0;
            _COD_SINIESTRO_ACCIONES = 0;
            _FECHA_REAL = System.DateTime.MinValue;
            _ACCION_REALIZADA = string.Empty;
            _FECHA_PREVISTA = System.DateTime.MinValue;
            _ACCION_PREVISTA = string.Empty;
        }

        //--------------------------------------------------------------------------
        public int Insert()
        {
            string sSQL;
            int iResult;
            var parametros = new ListaParamsProc();
            // The new number is the claim's highest action number plus one, so it is 1 when there
            // are no earlier actions. It is kept in the property so the caller can read the key
            // after the insert.
            COD_SINIESTRO_ACCIONES = new ConsultaSiniestroAcciones().RecuperaId(COD_SINIESTRO) + 1;
            sSQL = "INSERT INTO SINIESTRO_ACCIONES(ID_COMPANY, COD_SINIESTRO, COD_SINIESTRO_ACCIONES, FECHA_REAL, ACCION_REALIZADA, FECHA_PREVISTA, ACCION_PREVISTA) VALUES(@ID_COMPANY, @COD_SINIESTRO, @COD_SINIESTRO_ACCIONES, @FECHA_REAL, @ACCION_REALIZADA, @FECHA_PREVISTA, @ACCION_PREVISTA);";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_SINIESTRO", SqlDbType.Int, COD_SINIESTRO);
            parametros.Add("COD_SINIESTRO_ACCIONES", SqlDbType.Int, COD_SINIESTRO_ACCIONES);
            // MinValue is sent as DBNull, so an unset date is stored as NULL rather than as that
            // date.
            if (FECHA_REAL == System.DateTime.MinValue)
                parametros.Add("FECHA_REAL", SqlDbType.Date, DBNull.Value);
            else
                parametros.Add("FECHA_REAL", SqlDbType.Date, FECHA_REAL);
            parametros.Add("ACCION_REALIZADA", SqlDbType.VarChar, ACCION_REALIZADA);
            if (FECHA_PREVISTA == System.DateTime.MinValue)
                parametros.Add("FECHA_PREVISTA", SqlDbType.Date, DBNull.Value);
            else
                parametros.Add("FECHA_PREVISTA", SqlDbType.Date, FECHA_PREVISTA);
            parametros.Add("ACCION_PREVISTA", SqlDbType.VarChar, ACCION_PREVISTA);
            // Passes back what InterfaceSQL.EjecutarComandoSQL returns for the insert.
            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, parametros);
            return iResult;
        }
        //--------------------------------------------------------------------------
        public int Update()
        {
            string sSQL;
            int iResult;
            var parametros = new ListaParamsProc();
            // The WHERE clause uses the same three keys that the SET writes back, so the row keeps
            // its key and only the dates and texts change.
            sSQL = "UPDATE SINIESTRO_ACCIONES SET ID_COMPANY=@ID_COMPANY, COD_SINIESTRO=@COD_SINIESTRO, COD_SINIESTRO_ACCIONES=@COD_SINIESTRO_ACCIONES, FECHA_REAL=@FECHA_REAL, ACCION_REALIZADA=@ACCION_REALIZADA, FECHA_PREVISTA=@FECHA_PREVISTA, ACCION_PREVISTA=@ACCION_PREVISTA WHERE ID_COMPANY=@ID_COMPANY AND COD_SINIESTRO=@COD_SINIESTRO AND COD_SINIESTRO_ACCIONES=@COD_SINIESTRO_ACCIONES;";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_SINIESTRO", SqlDbType.Int, COD_SINIESTRO);
            parametros.Add("COD_SINIESTRO_ACCIONES", SqlDbType.Int, COD_SINIESTRO_ACCIONES);
            if (FECHA_REAL == System.DateTime.MinValue)
                parametros.Add("FECHA_REAL", SqlDbType.Date, DBNull.Value);
            else
                parametros.Add("FECHA_REAL", SqlDbType.Date, FECHA_REAL);
            parametros.Add("ACCION_REALIZADA", SqlDbType.VarChar, ACCION_REALIZADA);
            if (FECHA_PREVISTA == System.DateTime.MinValue)
                parametros.Add("FECHA_PREVISTA", SqlDbType.Date, DBNull.Value);
            else
                parametros.Add("FECHA_PREVISTA", SqlDbType.Date, FECHA_PREVISTA);
            parametros.Add("ACCION_PREVISTA", SqlDbType.VarChar, ACCION_PREVISTA);
            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, parametros);
            return iResult;
        }

        //--------------------------------------------------------------------------
        public int Delete()
        {
            string sSQL;
            int iResult;
            var parametros = new ListaParamsProc();
            // Removes only the action named by the three keys. The other actions of the claim keep
            // their numbers.
            sSQL = "DELETE FROM SINIESTRO_ACCIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_SINIESTRO=@COD_SINIESTRO AND COD_SINIESTRO_ACCIONES=@COD_SINIESTRO_ACCIONES;";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_SINIESTRO", SqlDbType.Int, COD_SINIESTRO);
            parametros.Add("COD_SINIESTRO_ACCIONES", SqlDbType.Int, COD_SINIESTRO_ACCIONES);
            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, parametros);
            return iResult;
        }

        //--------------------------------------------------------------------------
        public void LlenaDatos(DataRow dr)
		{
            // Each column is read only when the row has it and its text is not empty. DBNull gives
            // empty text, so NULL columns keep the current value, such as MinValue dates and empty
            // strings from Init. Rows from narrower queries can therefore fill part of the object,
            // and an empty string in a text column also counts as missing.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_SINIESTRO") != -1) if (dr["COD_SINIESTRO"].ToString().Length > 0) COD_SINIESTRO = Convert.ToInt32(dr["COD_SINIESTRO"]);
            if (dr.Table.Columns.IndexOf("COD_SINIESTRO_ACCIONES") != -1) if (dr["COD_SINIESTRO_ACCIONES"].ToString().Length > 0) COD_SINIESTRO_ACCIONES = Convert.ToInt32(dr["COD_SINIESTRO_ACCIONES"]);
            if (dr.Table.Columns.IndexOf("FECHA_REAL") != -1) if (dr["FECHA_REAL"].ToString().Length > 0) FECHA_REAL = Convert.ToDateTime(dr["FECHA_REAL"]);
            if (dr.Table.Columns.IndexOf("ACCION_REALIZADA") != -1) if (dr["ACCION_REALIZADA"].ToString().Length > 0) ACCION_REALIZADA = Convert.ToString(dr["ACCION_REALIZADA"]);
            if (dr.Table.Columns.IndexOf("FECHA_PREVISTA") != -1) if (dr["FECHA_PREVISTA"].ToString().Length > 0) FECHA_PREVISTA = Convert.ToDateTime(dr["FECHA_PREVISTA"]);
            if (dr.Table.Columns.IndexOf("ACCION_PREVISTA") != -1) if (dr["ACCION_PREVISTA"].ToString().Length > 0) ACCION_PREVISTA = Convert.ToString(dr["ACCION_PREVISTA"]);
        }


        //--------------------------------------------------------------------------
    }
}
