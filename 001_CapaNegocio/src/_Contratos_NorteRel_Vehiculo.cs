/*
 * Entity for one row of _CONTRATOS_NORTEREL_VEHICULO, identified by the current company and
 * COD_VEHICULO, with a body value and two price columns. LlenaDatos copies columns from a DataRow.
 * Insert, Update and Delete send the current property values through
 * InterfaceSQL.EjecutarComandoSQL without a transaction and return the affected row count. The
 * company always comes from Globals.ID_COMPANY.
 */
using System;
using System.Data;


#region Tabla : [db_o_r].[_CONTRATOS_NORTEREL_VEHICULO]
#endregion


namespace Capa_Negocio
{
    #region _Cont_NorteRel_Vehiculo
    public class _Contratos_NorteRel_Vehiculo
    {
        #region Atributos
        private string _sOrigenError;
        private int _COD_VEHICULO;
        private string _VEHICULO_CARROCERIA;
        private double _PRECIO_DIA;
        private double _PRECIO_KM_EXCEDIDO;
        #endregion Atributos

        #region Propiedades
        public int COD_VEHICULO
        {
            get { return _COD_VEHICULO; }
            set { _COD_VEHICULO = value; }
        }
        public string VEHICULO_CARROCERIA
        {
            get { return _VEHICULO_CARROCERIA; }
            set { _VEHICULO_CARROCERIA = value; }
        }
        public double PRECIO_DIA
        {
            get { return _PRECIO_DIA; }
            set { _PRECIO_DIA = value; }
        }
        public double PRECIO_KM_EXCEDIDO
        {
            get { return _PRECIO_KM_EXCEDIDO; }
            set { _PRECIO_KM_EXCEDIDO = value; }
        }

        #endregion Propiedades

        #region Constructores
        public _Contratos_NorteRel_Vehiculo()
        {
            Init();
        }
        #endregion Constructores

        #region Metodos Privados
        /// <summary>
        /// Sets the defaults to 0 and an empty string; LlenaDatos leaves these in place for any
        /// column that is missing or NULL.
        /// </summary>
        private void Init()
        {
            _COD_VEHICULO = 0;
            _VEHICULO_CARROCERIA = string.Empty;
            _PRECIO_DIA = 0;
            _PRECIO_KM_EXCEDIDO = 0;
        }
        #endregion Metodos Privados

        #region Metodos Publicos
        /// <summary>
        /// Copies a column only if it exists in the row's table and its text form is not empty.
        /// That lets it take partial rows, such as those from the LEFT JOIN in the vehicle grid
        /// query. A NULL, which prints as an empty string, leaves the property as it was instead of
        /// resetting it. For example, a NULL PRECIO_DIA keeps 0 on a new object.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
                if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
            if (dr.Table.Columns.IndexOf("VEHICULO_CARROCERIA") != -1)
                if (dr["VEHICULO_CARROCERIA"].ToString().Length > 0) VEHICULO_CARROCERIA = Convert.ToString(dr["VEHICULO_CARROCERIA"]);
            if (dr.Table.Columns.IndexOf("PRECIO_DIA") != -1)
                if (dr["PRECIO_DIA"].ToString().Length > 0) PRECIO_DIA = Convert.ToDouble(dr["PRECIO_DIA"]);
            if (dr.Table.Columns.IndexOf("PRECIO_KM_EXCEDIDO") != -1)
                if (dr["PRECIO_KM_EXCEDIDO"].ToString().Length > 0) PRECIO_KM_EXCEDIDO = Convert.ToDouble(dr["PRECIO_KM_EXCEDIDO"]);
        }

        /// <summary>
        /// Sends both prices as SqlDbType.Money from double values and returns whatever count
        /// EjecutarComandoSQL reports.
        /// </summary>
        public int Insert()
        {
            string sql;
            int _regAfectados;
            ListaParamsProc _lstParams = new ListaParamsProc();

            sql = "INSERT INTO _CONTRATOS_NORTEREL_VEHICULO(ID_COMPANY, COD_VEHICULO, VEHICULO_CARROCERIA, PRECIO_DIA, PRECIO_KM_EXCEDIDO) " +
                   "VALUES(@ID_COMPANY, @COD_VEHICULO, @VEHICULO_CARROCERIA, @PRECIO_DIA, @PRECIO_KM_EXCEDIDO);";

            _lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _lstParams.Add("COD_VEHICULO", SqlDbType.Int, this.COD_VEHICULO);
            _lstParams.Add("VEHICULO_CARROCERIA", SqlDbType.NVarChar, this.VEHICULO_CARROCERIA);
            _lstParams.Add("PRECIO_DIA", SqlDbType.Money, this.PRECIO_DIA);
            _lstParams.Add("PRECIO_KM_EXCEDIDO", SqlDbType.Money, this.PRECIO_KM_EXCEDIDO);

            _regAfectados = InterfaceSQL.EjecutarComandoSQL(sql, _lstParams);
            return _regAfectados;
        }

        /// <summary>
        /// Matches on company and COD_VEHICULO and sets COD_VEHICULO to that same value, so in
        /// effect only VEHICULO_CARROCERIA and the two prices change. When no row matches, the
        /// count is 0.
        /// </summary>
        public int Update()
        {
            string sql;
            int _regAfectados;
            ListaParamsProc _lstParams = new ListaParamsProc();

            sql = "UPDATE _CONTRATOS_NORTEREL_VEHICULO SET " +
                   "COD_VEHICULO=@COD_VEHICULO, " +
        "VEHICULO_CARROCERIA=@VEHICULO_CARROCERIA, " +
        "PRECIO_DIA=@PRECIO_DIA, " +
        "PRECIO_KM_EXCEDIDO=@PRECIO_KM_EXCEDIDO " +
                   "WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

            _lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _lstParams.Add("COD_VEHICULO", SqlDbType.Int, this.COD_VEHICULO);
            _lstParams.Add("VEHICULO_CARROCERIA", SqlDbType.NVarChar, this.VEHICULO_CARROCERIA);
            _lstParams.Add("PRECIO_DIA", SqlDbType.Money, this.PRECIO_DIA);
            _lstParams.Add("PRECIO_KM_EXCEDIDO", SqlDbType.Money, this.PRECIO_KM_EXCEDIDO);

            _regAfectados = InterfaceSQL.EjecutarComandoSQL(sql, _lstParams);
            return _regAfectados;
        }

        /// <summary>
        /// Needs only COD_VEHICULO to be set; the other properties are not sent.
        /// </summary>
        public int Delete()
        {
            string sql;
            int _regAfectados;
            ListaParamsProc _lstParams = new ListaParamsProc();

            sql = "DELETE FROM _CONTRATOS_NORTEREL_VEHICULO " +
                   "WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

            _lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _lstParams.Add("COD_VEHICULO", SqlDbType.Int, this.COD_VEHICULO);

            _regAfectados = InterfaceSQL.EjecutarComandoSQL(sql, _lstParams);
            return _regAfectados;
        }
        #endregion Metodos Publicos
    }
    #endregion Cont_NorteRel_Vehiculo
}
