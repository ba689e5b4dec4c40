/*
 * Persists driver material records in CONDUCTOR_MATERIAL, keyed by company, driver and a
 * per-driver ID_MATERIAL. Insert asks ConsultaConductorMaterial.RecuperaId for the driver's
 * highest ID_MATERIAL and uses the next number. Update and Delete find the row through the
 * ID_MATERIAL already on the object, normally loaded by LlenaDatos. A date property left at
 * DateTime.MinValue is sent as NULL, SqlDbType.Date keeps only the date part, and
 * Globals.ID_COMPANY scopes every statement.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConductorMaterial
    {
        string _sOrigenError;
        private int _COD_CONDUCTOR;
        private int _ID_MATERIAL;
        private DateTime _FECHA;
        private string _DESCRIPCION;
        private string _NOTAS;
        /// <summary>
        /// This stays MinValue until it is set, and Insert and Update store that value as NULL.
        /// </summary>
        private DateTime _FECHA_RETORNO;
        public int COD_CONDUCTOR
        {
            get { return _COD_CONDUCTOR; }
            set { _COD_CONDUCTOR = value; }
        }
        public int ID_MATERIAL
        {
            get { return _ID_MATERIAL; }
            set { _ID_MATERIAL = value; }
        }
        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }
        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }
        public string NOTAS
        {
            get { return _NOTAS; }
            set { _NOTAS = value; }
        }
        public DateTime FECHA_RETORNO
        {
            get { return _FECHA_RETORNO; }
            set { _FECHA_RETORNO = value; }
        }

        public ConductorMaterial()
        {
            Init();
        }
        /// <summary>
        /// The backing fields are assigned directly; these are the values LlenaDatos leaves in
        /// place for absent or empty columns.
        /// </summary>
        private void Init()
        {
            _COD_CONDUCTOR = 0;
            _ID_MATERIAL = 0;
            _FECHA = DateTime.MinValue;
            _DESCRIPCION = string.Empty;
            _NOTAS = string.Empty;
            _FECHA_RETORNO = DateTime.MinValue;
        }
        public int Insert()
        {
            string sSql;
            int nResultado;

            ListaParamsProc lParam = new ListaParamsProc();
            sSql = "INSERT INTO CONDUCTOR_MATERIAL" +
                         "(ID_COMPANY, COD_CONDUCTOR, ID_MATERIAL, FECHA, DESCRIPCION, NOTAS, FECHA_RETORNO) " +
                   "VALUES(@ID_COMPANY, @COD_CONDUCTOR, @ID_MATERIAL, @FECHA, @DESCRIPCION, @NOTAS, @FECHA_RETORNO);";
            lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParam.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            // The key is the driver's current maximum plus one: existing IDs 1, 2 and 5 give 6,
            // and a driver with no rows gives 0 + 1 = 1. This object's ID_MATERIAL property is not
            // read here and is not updated with the new number.
            lParam.Add("ID_MATERIAL", SqlDbType.Int, new ConsultaConductorMaterial().RecuperaId(COD_CONDUCTOR) + 1);
            if (FECHA == DateTime.MinValue)
                lParam.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lParam.Add("FECHA", SqlDbType.Date, FECHA);
            lParam.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lParam.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            if (FECHA_RETORNO == DateTime.MinValue)
                lParam.Add("FECHA_RETORNO", SqlDbType.Date, DBNull.Value);
            else
                lParam.Add("FECHA_RETORNO", SqlDbType.Date, FECHA_RETORNO);

            nResultado = InterfaceSQL.EjecutarComandoSQL(sSql, lParam);
            return nResultado;
        }
        /// <summary>
        /// Needs the COD_CONDUCTOR and ID_MATERIAL of an existing row. COD_CONDUCTOR appears in
        /// both SET and WHERE with the same value, so the row never moves to another driver, and
        /// its ID_MATERIAL cannot change. Every other column is overwritten, so the object should
        /// be fully loaded first.
        /// </summary>
        public int Update()
        {
            string sSql;
            int nResultado;

            ListaParamsProc lParam = new ListaParamsProc();
            sSql = "UPDATE CONDUCTOR_MATERIAL SET COD_CONDUCTOR=@COD_CONDUCTOR, FECHA=@FECHA, DESCRIPCION=@DESCRIPCION, " +
                         "NOTAS=@NOTAS, FECHA_RETORNO=@FECHA_RETORNO " +
                   "WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_MATERIAL=@ID_MATERIAL;";

            lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParam.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            lParam.Add("ID_MATERIAL", SqlDbType.Int, ID_MATERIAL);
            if (FECHA == DateTime.MinValue)
                lParam.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lParam.Add("FECHA", SqlDbType.Date, FECHA);
            lParam.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lParam.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            if (FECHA_RETORNO == DateTime.MinValue)
                lParam.Add("FECHA_RETORNO", SqlDbType.Date, DBNull.Value);
            else
                lParam.Add("FECHA_RETORNO", SqlDbType.Date, FECHA_RETORNO);

            nResultado = InterfaceSQL.EjecutarComandoSQL(sSql, lParam);
            return nResultado;
        }
        /// <summary>
        /// Removes the one row named by company, driver and ID_MATERIAL.
        /// </summary>
        public int Delete()
        {
            string sSql;
            int nResultado;

            ListaParamsProc lParam = new ListaParamsProc();

            sSql = "DELETE FROM CONDUCTOR_MATERIAL " +
                   "WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_MATERIAL=@ID_MATERIAL;";

            lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParam.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            lParam.Add("ID_MATERIAL", SqlDbType.Int, ID_MATERIAL);

            nResultado = InterfaceSQL.EjecutarComandoSQL(sSql, lParam);
            return nResultado;
        }
        public void LlenaDatos(DataRow dr)
        {
            // This unguarded read makes COD_CONDUCTOR required. A missing column throws
            // ArgumentException, and DBNull throws InvalidCastException, before the guarded copy
            // below runs.
            COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);

            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
                if (dr["COD_CONDUCTOR"].ToString().Length > 0)
                    COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);

            // The remaining columns are copied only when present and non-empty; otherwise the
            // property keeps its current value.
            if (dr.Table.Columns.IndexOf("ID_MATERIAL") != -1)
                if (dr["ID_MATERIAL"].ToString().Length > 0)
                    ID_MATERIAL = Convert.ToInt32(dr["ID_MATERIAL"]);

            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0)
                    FECHA = Convert.ToDateTime(dr["FECHA"]);

            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0)
                    NOTAS = Convert.ToString(dr["NOTAS"]);

            if (dr.Table.Columns.IndexOf("FECHA_RETORNO") != -1)
                if (dr["FECHA_RETORNO"].ToString().Length > 0)
                    FECHA_RETORNO = Convert.ToDateTime(dr["FECHA_RETORNO"]);
        }
    }
}
