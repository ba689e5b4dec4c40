/*
 * Holds one VEHICULO_CHEQUEO row, with DESCRIPCION, ORDEN and ACTIVO, and writes it back through
 * parameterized INSERT, UPDATE and DELETE commands sent to InterfaceSQL.EjecutarComandoSQL.
 * LlenaDatos copies values from a DataRow, such as those returned by ConsultaVehiculoChequeo, into
 * the properties. Every command reads the company from Globals.ID_COMPANY at call time, not from
 * the object's own ID_COMPANY property.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class VehiculoChequeo
    {
        private string _sOrigenError;
        /// <summary>
        /// Taken from Globals.ID_COMPANY in Init. LlenaDatos never changes it, and the SQL commands
        /// do not read it.
        /// </summary>
        private int _ID_COMPANY;
        private int _ID_CHEQUEO;
        private string _DESCRIPCION;
        private int _ORDEN;
        private bool _ACTIVO;
        #region Propiedades
        public int ID_COMPANY
        {
            set { _ID_COMPANY = value; }
            get { return _ID_COMPANY; }
        }

        public int ID_CHEQUEO
        {
            set { _ID_CHEQUEO = value; }
            get { return _ID_CHEQUEO; }
        }

        public string DESCRIPCION
        {
            set { _DESCRIPCION = value; }
            get { return _DESCRIPCION; }
        }

        public int ORDEN
        {
            set { _ORDEN = value; }
            get { return _ORDEN; }
        }

        public bool ACTIVO
        {
            set { _ACTIVO = value; }
            get { return _ACTIVO; }
        }

        #endregion
        #region constructor
        public VehiculoChequeo()
        {
            Init();
        }

        #endregion

        /// <summary>
        /// Defaults for a new record: ACTIVO starts true, and ID_CHEQUEO stays 0 until the caller
        /// sets a key.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = Capa_Negocio.Globals.ID_COMPANY;
            _ID_CHEQUEO = 0;
            _DESCRIPCION = String.Empty;
            _ORDEN = 0;
            _ACTIVO = true;

        }

        #region METODOS PUBLICOS

        //Metodo para Insertar
        public int Insert()
        {
            // ID_CHEQUEO is written exactly as stored on the object; nothing in this class
            // generates it, so it must be set before the call. The method returns whatever
            // EjecutarComandoSQL returns.
            string sSQL;
            int Id;
            ListaParamsProc lst = new ListaParamsProc();

            sSQL = @"INSERT INTO VEHICULO_CHEQUEO(ID_COMPANY, ID_CHEQUEO, DESCRIPCION, ORDEN, ACTIVO) VALUES(@ID_COMPANY, @ID_CHEQUEO, @DESCRIPCION, @ORDEN, @ACTIVO);";

            lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            lst.Add("ID_CHEQUEO", SqlDbType.Int, ID_CHEQUEO);
            lst.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lst.Add("ORDEN", SqlDbType.Int, ORDEN);
            lst.Add("ACTIVO", SqlDbType.Bit, ACTIVO);

            Id = InterfaceSQL.EjecutarComandoSQL(sSQL, lst);

            return Id;
        }

        //Metodo para Modificar
        public int Update()
        {
            string sSQL;
            int Id;
            ListaParamsProc lst = new ListaParamsProc();

            // The row is found by company and ID_CHEQUEO, and the SET writes those same keys back
            // unchanged, so only DESCRIPCION, ORDEN and ACTIVO actually change. When no row
            // matches, nothing is updated.
            sSQL = @"UPDATE VEHICULO_CHEQUEO SET ID_COMPANY=@ID_COMPANY, ID_CHEQUEO=@ID_CHEQUEO, DESCRIPCION=@DESCRIPCION, ORDEN=@ORDEN, ACTIVO=@ACTIVO WHERE ID_COMPANY=@ID_COMPANY AND ID_CHEQUEO=@ID_CHEQUEO;";

            lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            lst.Add("ID_CHEQUEO", SqlDbType.Int, ID_CHEQUEO);
            lst.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lst.Add("ORDEN", SqlDbType.Int, ORDEN);
            lst.Add("ACTIVO", SqlDbType.Bit, ACTIVO);
            
            Id = InterfaceSQL.EjecutarComandoSQL(sSQL, lst);

            return Id;
        }

        //Metodo para Eliminar
        public int Delete()
        {
            string sSQL;
            int Id;
            ListaParamsProc lst = new ListaParamsProc();

            // Deletes by company and ID_CHEQUEO only; the other properties are ignored.
            sSQL = @"DELETE FROM VEHICULO_CHEQUEO WHERE ID_COMPANY=@ID_COMPANY AND ID_CHEQUEO=@ID_CHEQUEO;";

            lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            lst.Add("ID_CHEQUEO", SqlDbType.Int, ID_CHEQUEO);
            
            Id = InterfaceSQL.EjecutarComandoSQL(sSQL, lst);

            return Id;
        }

        #endregion

        /// <summary>
        /// Copies a column only if it exists in the row's table and its value is non-empty as text.
        /// A column left out of the SELECT is skipped instead of throwing. DBNull turns into an
        /// empty string, so a NULL DESCRIPCION leaves the current value, String.Empty after Init,
        /// in place.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if ((dr.Table.Columns.IndexOf("ID_CHEQUEO") != -1))
                if ((dr["ID_CHEQUEO"].ToString().Length > 0))
                    ID_CHEQUEO = System.Convert.ToInt32(dr["ID_CHEQUEO"]);
            if ((dr.Table.Columns.IndexOf("DESCRIPCION") != -1))
                if ((dr["DESCRIPCION"].ToString().Length > 0))
                    DESCRIPCION = System.Convert.ToString(dr["DESCRIPCION"]);
            if ((dr.Table.Columns.IndexOf("ORDEN") != -1))
                if ((dr["ORDEN"].ToString().Length > 0))
                    ORDEN = System.Convert.ToInt32(dr["ORDEN"]);
            // Convert.ToBoolean accepts the boolean that a bit column yields and also numeric
            // values, where 0 gives false and any other number gives true.
            if ((dr.Table.Columns.IndexOf("ACTIVO") != -1))
                if ((dr["ACTIVO"].ToString().Length > 0))
                    ACTIVO = System.Convert.ToBoolean(dr["ACTIVO"]);
        }
    }
}
